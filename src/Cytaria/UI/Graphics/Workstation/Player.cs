/*
 * Holds the marker display objects and the static player helpers of the workstation UI.
 * MarkerObject turns a stored clip or event marker frame into a display timecode (Position plus
 * StartTC), lets that timecode and comment be edited, checked and written back as a frame
 * position, and can restore the cached curTimeCode/curComment. AddMarkerObject does the same setup
 * for a marker that does not exist yet and creates it on submit. RemoveMarkersAsync deletes
 * markers one by one, passing Progress objects that come back through MarkerRemoved events and
 * drive the status bar progress. Player tracks the edit mode each channel reports and answers
 * frame-rate, alpha and "is this material loaded or deletable" queries across all players,
 * recorders and loaded playlists.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Threading.Tasks;
using Third.Common;
using Third.Common.Application;
using Cytaria.Contents.Database;
using Cytaria.Contents.Marker;
using Cytaria.UI;
using Cytaria.UI.Graphics.Workstation.Forms;

namespace Cytaria.UI.Graphics.Workstation
{
    /// <summary>
    /// AfxGetApp Player
    /// </summary>
    public sealed partial class AfxGetApp
    {
        /// <summary>
        /// MarkerObject 表示
        /// </summary>
        public partial class MarkerObject
        {
            /// <summary>
            /// マーカー情報の進捗情報取得
            /// </summary>
            public class Progress
            {
                /// <summary>
                /// Zero-based index of the step being reported; compared with Last to detect the
                /// final step.
                /// </summary>
                public int  Current;
                /// <summary>
                /// Index of the final step, so a run of N steps reports 0 to N-1 with Last = N-1.
                /// </summary>
                public int  Last;

                public Progress(int current, int last)
                {
                    this.Current    = current;
                    this.Last       = last;
                }

                /// <summary>
                /// 最後のマーカー情報かどうか
                /// </summary>
                public bool IsLast {
                    // For a three-marker removal (Last = 2) this is true only for the step with
                    // Current = 2, which makes UpdateStatusBar hide the progress bar instead of
                    // advancing it.
                    get { return this.Current == this.Last; }
                } 

                /// <summary>
                /// 単体の通信
                /// </summary>
                public static Progress Single {
                    // A one-step run (0, 0), whose IsLast is already true; used for single add and
                    // update calls.
                    get { return new Progress(0, 0); }
                }
            }

            /// <summary>
            /// コンストラクタ
            /// </summary>
            internal MarkerObject(TimeCode basetc, MarkerData<Event> marker, int i)
            {
                // Any exception is logged and swallowed, so a failed lookup leaves the object with
                // only the fields assigned before the failure.
                try {
                    this.BaseTC    = basetc;
                    this.EventMarker = marker;
                    Third.Common.Fraction commonFrameRate = this.BaseTC.FrameRate.CommonFraction;

                    // Offset of the marker from the event's cue-up point: the marker's cue-up
                    // frame minus the event's own cue-up frame, e.g. 250 - 200 = 50 frames.
                    TimeCode position   = (this.BaseTC.New(this.Event.GetCueUpFrame(marker, commonFrameRate)) - this.Event.GetCueUpFrame(commonFrameRate));
                    this.Position       = position;
                    this.MarkInFrame    = this.Event.GetMarkInFrame(commonFrameRate);
                    // Default origin of the display timecode; later branches may add the playlist
                    // start timecode or replace it entirely.
                    this.StartTC        = this.BaseTC.New(this.Event.GetCueUpFrame(commonFrameRate));

                    // TimeCode がFILEの材料の場合はマーカー情報を再計算する
                    Playlist playlist = this.Event.PlaylistHelper;
                    // When the playlist takes its timecode from the source, its start timecode is
                    // added on top of the cue-up origin so markers show source timecode.
                    if (playlist.TimeCodeSource == TimeCodeSource.Source) {
                        TimeCode starttc   = playlist.GetStartTimeCode(BaseTC.FrameRate);
                        // A missing or no-info start timecode leaves StartTC at the plain cue-up
                        // value.
                        if (starttc != null && starttc.IsNoinfo == false) {
                            this.StartTC = this.StartTC + starttc;
                        }
                    } else {
                        TimeCode basetimecode = this.BaseTC;
                        if ((playlist.TimeCodeSource == TimeCodeSource.Source) || 
                            (playlist.TimeCodeSource == TimeCodeSource.Derived && this.Event.TimeCodeSource == TimeCodeSource.Source)) {
                            // For a derived playlist whose event uses source timecode, the
                            // playlist base timecode is used, rebuilt at this object's frame rate
                            // while keeping its drop-frame flag.
                            basetimecode    = this.Event.PlaylistHelper.GetBaseTimecode();
                            basetimecode    = basetimecode.New(basetimecode.IsDropFrame, this.BaseTC.FrameRate);
                        }
                        // In this branch the marker's raw frame position replaces the
                        // cue-up-relative offset computed above, and mark-in is zeroed because the
                        // origin now comes from the database's event timecode mark.
                        position            = basetimecode.New(marker.GetFramePos(commonFrameRate));
                        this.MarkInFrame    = 0;
                        this.StartTC        = AfxGetApp.Database.GetEventTimeCodeMarkEx(this.Event, basetimecode.NewZero());
                        // Range limit becomes the whole material length here, rather than the
                        // event play length used in the source-timecode case.
                        this.MaxPosition    = this.Event.Material.GetVideoLength(this.BaseTC.FrameRate);
                    }

                    // 最大表示範囲
                    if (playlist.TimeCodeSource == TimeCodeSource.Source) {
                        this.MaxPosition    = this.Event.GetPlayLength(commonFrameRate);
                    }
                    
                    // Display number is the one-based index padded to three digits, e.g. i = 4
                    // gives "005".
                    this.No             = string.Format("{0:000}", i + 1);
                    this.EventName      = this.Event.EventName;
                    // Both the editable TimeCode and the cached curTimeCode start equal, so
                    // ResetChanges restores this value and SubmitChanges can tell whether the
                    // timecode was edited.
                    this.TimeCode = this.curTimeCode    = position + this.StartTC; 
                    this.Comment = this.curComment      = marker.Comment;

                } catch (Exception e) {
                    Logger.Process.Debug("MarkerObject {0}", e.Message);
                }
            }
            
            /// <summary>
            /// コンストラクタ
            /// </summary>
            internal MarkerObject(TimeCode basetc, Playlist playlist, MarkerData<Event> marker, int i)
            {
                // Variant whose origin comes from the database's trimmed event timecode; the
                // marker's frame position is used as the position with no mark-in offset.
                try {
                    this.BaseTC    = basetc;
                    this.EventMarker = marker;

                    Third.Common.Fraction commonFrameRate = this.BaseTC.FrameRate.CommonFraction;
                    Logger.Process.Debug("MarkerObject {0} {1} {2}", commonFrameRate, marker.GetFramePos(commonFrameRate), this.Event.EventName);

                    // The raw frame position is taken as the position directly, e.g. a marker at
                    // frame 120 with a trimmed start of 1000 shows 1120 as its timecode.
                    this.Position        = basetc.New(marker.GetFramePos(commonFrameRate));
                    this.MarkInFrame    = 0;
                    this.StartTC        = AfxGetApp.Database.GetEventTimeCodeInTrim(this.Event, basetc.NewZero());

                    // 最大表示範囲
                    this.MaxPosition    = this.Event.Material.GetVideoLength(this.BaseTC.FrameRate);

                    this.No             = string.Format("{0:000}", i + 1);
                    this.EventName      = this.Event.EventName;
                    this.TimeCode = this.curTimeCode    = this.Position + this.StartTC; 
                    this.Comment = this.curComment      = marker.Comment;

                } catch (Exception e) {
                    Logger.Process.Debug("MarkerObject {0}", e.Message);
                }
            }
            
            /// <summary>
            /// マーカー情報の削除
            /// </summary>
            public static async Task RemoveMarkersAsync(IEnumerable<MarkerObject> markers)
            {
                // Times the whole removal for the debug log written at the end.
                Stopwatch sw = Stopwatch.StartNew();

                // Both handlers forward the event context to UpdateStatusBar, which only acts when
                // that context is a Progress created below.
                EventHandler<MarkerEventArgs<Clip>>     clipMarkerRemoved = (s, e) => UpdateStatusBar(e.Context);
                EventHandler<MarkerEventArgs<Event>>    eventMarkerRemoved = (s, e) => UpdateStatusBar(e.Context);

                // マーカー情報の削除に伴う進捗情報
                Cytaria.Contents.Manager.Instance.Clip.MarkerRemoved        += clipMarkerRemoved;
                Cytaria.Contents.Manager.Instance.Event.MarkerRemoved       += eventMarkerRemoved;

                // Exceptions are caught and logged here, so the unsubscribes after this block run
                // whether or not a removal fails.
                try {
                    // multi-message mode
                    int current = 0, last = markers.Count() - 1;
                    foreach (var marker in markers) {
                        if (marker.ClipMarker != null) {
                            // Removals are awaited one at a time, so their progress reports arrive
                            // in order.
                            await marker.ClipMarker.DataSource.RemoveMarkerAsync(marker.ClipMarker, new Progress(current++, last));
                        }
                        if (marker.EventMarker != null) {
                            await marker.EventMarker.DataSource.RemoveMarkerAsync(marker.EventMarker, new Progress(current++, last));
                        }
                    }
                } catch (Exception e) {
                    Logger.Process.Debug("RemoveMarkersAsync: {0}\r\n{1}", e.Message, e.StackTrace);
                }

                // Detaching the handlers stops later marker removals elsewhere from driving this
                // status bar.
                Cytaria.Contents.Manager.Instance.Clip.MarkerRemoved        -= clipMarkerRemoved;
                Cytaria.Contents.Manager.Instance.Event.MarkerRemoved       -= eventMarkerRemoved;

                Logger.Process.Debug("RemoveMarkers {0} {1}ms", markers.Count(), sw.ElapsedMilliseconds);
            }

            /// <summary>
            /// ステータスバーのマーカー情報進捗状態を表示
            /// </summary>
            public static void UpdateStatusBar(object context)
            {
                // Contexts that are not Progress objects come from other callers and are ignored.
                Progress progress = context as Progress;
                if (progress == null) {
                    return;
                }
                if (AfxGetApp.Instance.IsAppForm) {
                    // The status bar is updated on the main form's UI thread through Invoke,
                    // because the removal events may be raised from another thread; without an
                    // application form nothing is shown.
                    AfxGetApp.Instance.AppForm.FormMain.Invoke(new System.Windows.Forms.MethodInvoker(() => {
                        if (progress.IsLast) {
                            AfxGetApp.StatusBar.ProgressBar_Visible(false);
                        } else {
                            // Sets the bar to Current within the range 0 to Last.
                            AfxGetApp.StatusBar.ProgressBar_SetValue(progress.Current, 0, progress.Last);
                        }
                    }));
                }
            }

            /// <summary>
            /// ポジションの不正チェックを行います
            /// </summary>
            public bool IsInvalid(TimeCode timecode, string comment)
            {
                // タイムコードの正当性チェック
                if (timecode != null) {
                    // The range check is done by the database against MaxPosition and StartTC; a
                    // null timecode skips this check so only the comment is validated.
                    CheckRangeTimeCode checkTimeCode  = AfxGetApp.Database.GetClipCheckRangeTimeCode(this.MaxPosition, timecode, this.StartTC);
                    if (checkTimeCode.IsValidTimeCode == false) {
                        return true;
                    }
                }

                // コメントの正当性チェック
                if (comment != null && comment.Length > 512) {
                    // Comments longer than 512 characters are rejected; SubmitChanges applies the
                    // same limit.
                    return true;
                }

                // A true result means invalid, so false is returned when both checks pass.
                return false;
            }

            /// <summary>
            /// 更新
            /// </summary>
            public virtual MarkerObject SubmitChanges()
            {
                // Returns null when the edited values are rejected, and this object both on
                // success and when an exception is caught and logged.
                Logger.Process.Debug("MarkerObject::SubmitChanges {0} {1}", TimeCode, Comment);
                
                try {
                    Third.Common.Fraction framerate    = BaseTC.FrameRate.CommonFraction;
                    // Inverts the display formula TimeCode = Position + StartTC with Position
                    // shifted by mark-in: e.g. TimeCode 150, StartTC 100, MarkInFrame 10 gives
                    // stored position 60.
                    long position = (long)(BaseTC.New(TimeCode) - this.StartTC + this.MarkInFrame).NormalizedValue;
                    // The range limit applies only when the timecode was edited; with MaxPosition
                    // 300 and MarkInFrame 10, a position of 310 or more returns null.
                    if (this.curTimeCode != this.TimeCode && position >= this.MaxPosition + MarkInFrame) {
                        return null;
                    }

                    // コメントの正当性チェック
                    if (this.Comment.Length > 512) {
                        return null;
                    }

                    // 更新
                    if (ClipMarker != null) {
                        // These update calls are started without awaiting them, so the cached
                        // values below are set as soon as the updates are issued.
                        ClipMarker.DataSource.UpdateMarkerAsync(ClipMarker, this.Comment, Progress.Single);
                        ClipMarker.DataSource.UpdateMarkerAsync(ClipMarker, framerate, position, Progress.Single);
                    }
                    if (EventMarker != null) {
                        EventMarker.DataSource.UpdateMarkerAsync(EventMarker, this.Comment, Progress.Single);
                        EventMarker.DataSource.UpdateMarkerAsync(EventMarker, framerate, position, Progress.Single);
                    }

                    // 現在位置を保存
                    curTimeCode = this.TimeCode;
                    curComment  = this.Comment;

                } catch (Exception e) {
                    Logger.Process.Info("MarkerObject::SubmitChanges {0}", e.Message);
                }
                return this;
            }

            /// <summary>
            /// 更新
            /// </summary>
            public async Task SubmitChangesAsync(object context)
            {
                // Same write-back as SubmitChanges but awaited, with no range or comment-length
                // checks, and with the caller's context passed to the data source in place of
                // Progress.Single.
                Logger.Process.Debug("MarkerObject::SubmitChangesAsync {0} {1}", TimeCode, Comment);

                try {
                    Third.Common.Fraction framerate    = BaseTC.FrameRate.CommonFraction;
                    // Same inversion of the display timecode into a stored frame position as in
                    // SubmitChanges.
                    long position       = (long)(BaseTC.New(this.TimeCode) - this.StartTC + this.MarkInFrame).NormalizedValue;

                    // 更新
                    if (ClipMarker != null) {
                        await ClipMarker.DataSource.UpdateMarkerAsync(ClipMarker, this.Comment, context);
                        await ClipMarker.DataSource.UpdateMarkerAsync(ClipMarker, framerate, position, context);
                    }
                    if (EventMarker != null) {
                        await EventMarker.DataSource.UpdateMarkerAsync(EventMarker, this.Comment, context);
                        await EventMarker.DataSource.UpdateMarkerAsync(EventMarker, framerate, position, context);
                    }

                    // 現在位置を保存
                    curTimeCode = this.TimeCode;
                    curComment  = this.Comment;

                } catch (Exception e) {
                    Logger.Process.Info("MarkerObject::SubmitChangesAsync {0}", e.Message);
                }
            }

            /// <summary>
            /// 更新をリセットし、前回の更新を表示
            /// </summary>
            public void ResetChanges()
            {
                // Restores the last values loaded or submitted, discarding unsubmitted edits.
                this.TimeCode = curTimeCode;
                this.Comment = curComment;
            }
        }

        /// <summary>
        /// マーカー設定された MarkerObject の登録
        /// </summary>
        internal class AddMarkerObject : MarkerObject
        {
            /// <summary>
            /// The Clip or Event the new marker will be added to; any other type leaves the object
            /// without a clip or event origin.
            /// </summary>
            public object Target;
            /// <summary>
            /// Chooses between the edit-mode and registration-mode origins for events, both here
            /// and when building the result in SubmitChanges.
            /// </summary>
            private readonly bool editmode;

            /// <summary>
            /// コンストラクタ
            /// </summary>
            internal AddMarkerObject(object target, bool editmode, TimeCode timecode, string comment)
            {
                this.Target     = target;
                this.editmode   = editmode;
                Clip clip       = target as Clip;
                Event ev        = target as Event;

                // The given timecode is both the frame-rate base and the initial position, so with
                // the StartTC chosen below the display timecode starts at timecode plus StartTC.
                this.BaseTC     = timecode;
                Third.Common.Fraction framerate    = timecode.FrameRate.CommonFraction;

                // 共通
                this.MarkInFrame   = 0;
                this.Position       = timecode;

                // Clip オブジェクトである場合
                if (clip != null) {
                    // A clip's origin is its start timecode minus its mark-in, normalized; without
                    // a start timecode it falls back to the base timecode, then to zero.
                    this.StartTC        = clip.GetStartTimeCode(timecode.FrameRate);
                    if (this.StartTC == null || this.StartTC.IsNoinfo) {
                        this.StartTC    = clip.GetBaseTimecode(timecode.FrameRate);
                        if (this.StartTC.IsNoinfo) {
                            this.StartTC    = timecode.NewZero();
                        }
                    } else {
                        this.StartTC    = this.StartTC - clip.GetMarkInFrame(framerate);
                        this.StartTC    = this.StartTC.NormalizedValue;
                    }

                    Fraction frame  = AfxGetApp.Database.GetFrameRate(clip);
                    // A source-timecode clip whose database frame rate differs from the incoming
                    // timecode's rate is shown from zero instead, matching the case
                    // IsTimecodeForceZeroStart detects.
                    if (clip.TimeCodeSource == TimeCodeSource.Source && timecode.FrameRate != frame) {
                        this.StartTC    = timecode.NewZero();
                    }

                    // 最大表示範囲
                    this.MaxPosition    = clip.GetVideoLength(timecode.FrameRate);
                }

                // Event オブジェクトである場合
                if (ev != null) {
                    this.EventName      = ev.EventName;

                    // 編集モード
                    if (editmode) {
                        // Edit mode uses the database event timecode mark as origin and the whole
                        // material length as range, with mark-in left at zero.
                        this.StartTC        = AfxGetApp.Database.GetEventTimeCodeMarkEx(ev, timecode.NewZero());
                        this.MaxPosition    = ev.Material.GetVideoLength(timecode.FrameRate);

                    } else {                                // 登録モード
                        // Registration mode uses the event's cue-up frame as origin and its play
                        // length as range.
                        this.StartTC        = timecode.New(ev.GetCueUpFrame(framerate));
                        this.MaxPosition    = ev.GetPlayLength(framerate);
                        this.MarkInFrame    = ev.GetMarkInFrame(framerate);
                        // Subtracting mark-in here is undone by the + MarkInFrame in
                        // SubmitChanges, so the stored position round-trips: e.g. timecode 40 with
                        // mark-in 10 gives Position 30 and is stored again as 40.
                        this.Position       = this.Position - this.MarkInFrame;

                        // プレイリスト情報取得
                        Playlist playlist   = ev.PlaylistHelper;
                        
                        // TimeCode がFILEの情報を取得する
                        if (playlist.TimeCodeSource == TimeCodeSource.Source) {
                            TimeCode starttc    = playlist.GetStartTimeCode(timecode.FrameRate);
                            if (starttc != null && starttc.IsNoinfo == false) {
                                // Source-timecode playlists add their start timecode so the event
                                // origin matches the source timecode shown elsewhere.
                                this.StartTC    = this.StartTC + starttc;
                            }
                        }
                    }
                }

                // 表示用 TimeCode の設定
                this.TimeCode = this.curTimeCode    = this.Position + this.StartTC;
                // Both current and cached values start from the caller's inputs, so ResetChanges
                // returns to them.
                this.Comment = this.curComment      = comment;
            }

            /// <summary>
            /// 更新
            /// </summary>
            public override MarkerObject SubmitChanges()
            {
                // Adds the marker to the target and returns a MarkerObject wrapping the new
                // marker, or null when there is no target.
                Logger.Operation.Debug("SubmitChanges {0} {1}", TimeCode, Comment);
                
                MarkerObject result = null;

                if (this.Target != null) {
                    Third.Common.Fraction framerate    = BaseTC.FrameRate.CommonFraction;
                    // Same inverse of the display timecode as the base SubmitChanges, but without
                    // its range and comment-length checks.
                    long position   = (long)(BaseTC.New(this.TimeCode) - this.StartTC + this.MarkInFrame).NormalizedValue;

                    Clip clip       = this.Target as Clip;
                    Event ev        = this.Target as Event;

                    if (clip != null) {
                        var marker  = clip.AddMarkerAsync(framerate, position, this.Comment, Progress.Single);
                        // Blocks the calling thread until the add finishes so the new marker can
                        // be wrapped immediately.
                        marker.Wait();
                        // The new object takes this StartTC as its base timecode and index 0, so
                        // it is numbered "001".
                        result      = new MarkerObject(this.StartTC, marker.Result, 0);
                    }
                    if (ev != null) {
                        var marker  = ev.AddMarkerAsync(framerate, position, this.Comment, Progress.Single);
                        marker.Wait();
                        // Edit mode wraps the result with the trimmed-timecode constructor,
                        // registration mode with the cue-up constructor, mirroring how this object
                        // chose its origin.
                        result      = (this.editmode) ? new MarkerObject(this.StartTC, ev.PlaylistHelper, marker.Result, 0) : new MarkerObject(this.StartTC, marker.Result, 0);
                    }
                }
                return result;
            }
        }
        
        /// <summary>
        /// Holder for a single marker comment string in Value.
        /// </summary>
        public class MarkerCommentItem
        {
            public string Value;

            public MarkerCommentItem()
            {
            }
        }

        /// <summary>
        /// Player 関連処理
        /// </summary>
        public partial class Player
        {
            #region OnPlayerMaterial_Load/Unload

            /// <summary>
            /// Raised by OnFirePlayerMaterial_Load when a player finishes loading material.
            /// </summary>
            public static event EventHandler onPlayerMaterial_Load;
            /// <summary>
            /// Cleared after each load or unload notification has been fired to subscribers.
            /// </summary>
            static bool m_flagWaitingNewPlaylistLoad = false;
            public static void OnFirePlayerMaterial_Load(object sender, EventArgs e)
            {
                // Subscribers run before the waiting flag is cleared.
                onPlayerMaterial_Load?.Invoke(sender, e);
                m_flagWaitingNewPlaylistLoad = false;
            }

            public static event EventHandler onPlayerMaterial_Unload;
            public static void OnFirePlayerMaterial_Unload(object sender, EventArgs e)
            {
                onPlayerMaterial_Unload?.Invoke(sender, e);
                m_flagWaitingNewPlaylistLoad = false;
            }

            /// <summary>
            /// Declared for subscribers; it is not raised anywhere in the code shown.
            /// </summary>
            public static event EventHandler onPlaylerPlaylistToMaterial_Insert;
            #endregion


            /// <summary>The edit mode each player channel last reported (OnPlayerEditMode_Change).</summary>
            private static readonly Dictionary<ChannelType, PlayerEditMode> _editModes = new Dictionary<ChannelType, PlayerEditMode>();

            /// <summary>
            /// Playerの編集モードを取得
            /// </summary>
            public static PlayerEditMode GetPlayerEditMode(Playout playout)
            {
                // Channels that have never reported a mode, and a null playout, get ClipView.
                if (null != playout) {
                    if (_editModes.TryGetValue(playout.Channel, out var result))
                        return result;
                }
                return PlayerEditMode.ClipView;
            }

            public static AlphaMode GetAlphaMode(Playout playout)
            {
                // A missing playout or status yields the default AlphaMode value.
                return (playout?.Status?.AlphaMode).GetValueOrDefault();
            }

            /// <summary>
            /// チャネルを指定して AlphaMode を取得します
            /// </summary>
            public static AlphaMode GetAlphaMode(ChannelType ch)
            {
                // A missing UI or a channel without a player reaches GetAlphaMode as null, which
                // returns the default.
                return GetAlphaMode(AfxGetApp.Instance.UI?.GetPlayer(ch));
            }

            /// <summary>
            /// リモート制御中かどうか
            /// </summary>
            public static bool IsRemoteControl(ChannelType ch)
            {
                switch (ch) {
                    case ChannelType.R1:
                    case ChannelType.R2:
                    case ChannelType.R3: {
                        // Recorder channels count as remote when the recorder's control mode is Dclc;
                        // player channels use the player's RemoteControl flag. Other channel types
                        // are never remote.
                        return Manager.Instance?.GetRecorder(ch)?.ControlMode == Cytaria.UI.Record.Mode.Dclc;
                    }
                    case ChannelType.P1:
                    case ChannelType.P2:
                    case ChannelType.P3: {
                        // A missing manager or player makes the comparison false, so the channel
                        // is not treated as remote.
                        return Manager.Instance?.GetPlayer(ch)?.RemoteControl == true;
                    }
                }
                // Only the three recorder and three player channels listed above can be remote.
                return false;
            }

            /// <summary>
            /// ロードされているチャンネルの素材がタイムコード 00:00:00:00 開始固定の素材かどうか
            /// ※素材によってフレームレートが違うものを判別する
            /// </summary>
            public static bool IsTimecodeForceZeroStart(Playout playout, Clip clip)
            {
                // True only for a source-timecode clip whose database frame rate differs from the
                // rate the player is running at.
                if (playout == null || clip == null) {
                    return false;
                }
                if (clip.TimeCodeSource != TimeCodeSource.Source) {
                    return false;
                }

                bool bDropFrame;
                // A player with no play position gives false, since its frame rate is unknown.
                if (GetPlayerFrameRate(playout, out var playerFrame, out bDropFrame) == false) {
                    return false;
                }

                Fraction clipFrame  = AfxGetApp.Database.GetFrameRate(clip);
                return playerFrame != clipFrame;
            }

            /// <summary>
            /// Playerで再生中のフレームレートと比較フレームレートが同じかどうか
            /// </summary>
            public static bool IsMatchPlayerFrameRate(Playout playout, Fraction compFrameRate)
            {
                bool bDropFrame;
                Fraction playerFrame = Fraction.Zero;
                // An unknown player frame rate counts as no match.
                if (GetPlayerFrameRate(playout, out playerFrame, out bDropFrame) == false) {
                    return false;
                }
                return (playerFrame == compFrameRate);
            }

            /// <summary>
            /// 指定されたPlayerが再生しているフレームレートを取得
            /// </summary>
            public static bool GetPlayerFrameRate(Playout playout, out Fraction frameRate, out bool isDropFrame)
            {
                // The out values are set before any check, so callers get zero and false whenever
                // the method returns false.
                frameRate       = Fraction.Zero;
                isDropFrame     = false;
                if (playout   == null) {
                    return false;
                }
                // A play position is required because both the frame rate and the drop-frame flag
                // are read from it.
                if (playout.Status.PlayPosition == null) {
                    return false;
                }
                frameRate       = playout.Status.PlayPosition.FrameRate;
                isDropFrame     = playout.Status.PlayPosition.IsDropFrame;
                return true;
            }

            /// <summary>
            /// Playerで再生中のタイムコードを取得
            /// </summary>
            public static TimeCode GetPlayerTimeCode(Playout playout)
            {
                if (playout == null) {
                    return null;
                }
                // Null when the player has no play position yet.
                return playout.Status.PlayPosition;
            }

            public static void OnPlayerEditMode_Change(object sender, PlayerEditModeEventArgs e)
            {
                if (e.PlayerDev != null) {
                    // Later reports for a channel overwrite earlier ones; GetPlayerEditMode reads
                    // this table.
                    _editModes[e.PlayerDev.Channel] = e.PlayerEditMode;
                }
            }




            /// <summary>
            /// 操作出来ない素材の削除
            /// </summary>
            public static bool RemoveIDLoadedMaterial(List<int> materialIDList)
            {
                // Removes in place every ID whose material cannot be deleted and returns whether
                // anything was removed; a null list returns false.
                if (materialIDList == null) {
                    return false;
                }
                bool bRet   = false;
                // Walking backwards lets RemoveAt drop entries without shifting unvisited indices,
                // e.g. [5, 7, 9] with 7 loaded becomes [5, 9] and returns true.
                for (int i = materialIDList.Count - 1; 0 <= i; i--) {
                    int materialID  = materialIDList[i];
                    // ロード中の素材かどうか
                    if (IsCanDeleteMaterial(materialID) == false || AfxGetApp.Database.GetMaterial(materialID).CanDelete() == CmResult.FailMaterialLoaded) {
                        materialIDList.RemoveAt(i);
                        bRet    = true;
                    }
                }
                return bRet;
            }

            /// <summary>
            /// 削除出来る素材情報かどうか
            /// </summary>
            public static bool IsCanDeleteMaterial(int materialID)
            {
                // プレイヤーにロードしている素材かどうか
                if (IsLoadedMaterial(materialID)) {
                    // The checks run in order and the first one that finds the material in use or
                    // locked returns false.
                    return false;
                }

                // プレイリストでロードされている素材かどうか
                if (IsUsedMaterialInLoadedPlaylist(materialID)) {
                    return false;
                }

                // ロック状態であるかどうか
                if (AfxGetApp.Database.IsLock(materialID)) {
                    return false;
                }

                // ペア素材のロック状態であるかどうか
                if (AfxGetApp.Database.IsLockByPair(materialID)) {
                    return false;
                }

                // プレイリストによるロック状態であるかどうか
                if (AfxGetApp.Database.IsLockByPlaylist(materialID)) {
                    return false;
                }

                // Deletable only when it is not loaded, not used by a loaded playlist, and not
                // locked directly, through its pair, or through a playlist.
                return true;
            }

            /// <summary>
            /// プレイリストにて使われている素材かどうか
            /// </summary>
            public static bool IsUsedMaterialInLoadedPlaylist(int materialID)
            {
                // Only players whose loaded material is a playlist are inspected; anything else is
                // skipped.
                foreach (Playout channel in AfxGetApp.Instance.UI.GetAllPlayers()) {
                    Material mat    = GetLoadedMaterial(channel);

                    // プレイリストをロードしている場合
                    if (AfxGetApp.Database.IsPlaylist(mat) == false) {
                        continue;
                    }
                    Playlist playlist   = AfxGetApp.Database.GetPlaylist(mat);

                    // プレイリストにロードされた素材が使われているかどうか
                    Material material   = AfxGetApp.Database.GetMaterial(materialID);
                    // True as soon as any loaded playlist uses the material as a source.
                    if (AfxGetApp.Database.IsUsedInPlaylistAsSourceMaterial(playlist, material)) {
                        return true;
                    }
                }
                return false;
            }

            /// <summary>
            /// 他のプレイヤーに素材をロードしているかどうか
            /// </summary>
            public static bool IsLoadedOtherPlayer(Playout exceptPlayer)
            {
                // A null player returns false without checking other players.
                if (exceptPlayer == null) {
                    return false;
                }

                // 自身以外のプレイヤーリストを取得
                List<Playout> deviceList    = AfxGetApp.Channel.GetPlayerDeviceList(exceptPlayer);
                foreach (Playout channel in deviceList) {
                    if (channel == null) {
                        continue;
                    }

                    // 素材がロードされているかどうか
                    if (AfxGetApp.Channel.IsLoadedChannel(channel.Channel)) {
                        return true;
                    }
                }
                return false;
            }

            /// <summary>
            /// ロードされているかどうか
            /// </summary>
            public static bool IsLoadedMaterial(Base.DeviceBase device, int materialID)
            {
                // The ID is resolved to a material and compared against what the device has
                // loaded.
                Material material   = AfxGetApp.Database.GetMaterial(materialID);
                return IsLoadedMaterial(device, material);
            }

            /// <summary>
            /// 素材情報の比較
            /// Player、Recorder 、Playlist は、ロードしている素材をチェックする
            /// </summary>
            public static bool IsLoadedMaterial(Base.DeviceBase device, Material material)
            {
                // Players and recorders are compared by MaterialID; any other device type, or a
                // device with nothing loaded, returns false.
                if (material == null) {
                    return false;
                }
                Playout player  = device as Playout;
                if (player != null) {
                    if (player.Status.CurrentMaterial == null) {
                        return false;
                    }
                    if (player.Status.CurrentMaterial.MaterialObject == null) {
                        return false;
                    }
                    // Players compare the ID held directly on the current material entry.
                    if (player.Status.CurrentMaterial.MaterialID == material.MaterialID) {
                        return true;
                    }

                } else {
                    Record recorder   = device as Record;
                    if (recorder != null) {
                        if (recorder.Status.CurrentMaterial == null) {
                            return false;
                        }
                        if (recorder.Status.CurrentMaterial.MaterialObject == null) {
                            return false;
                        }
                        // Recorders compare the ID of the loaded material object.
                        if (recorder.Status.CurrentMaterial.MaterialObject.MaterialID == material.MaterialID) {
                            return true;
                        }
                    }
                }
                return false;
            }

            /// <summary>
            /// ロードされているかどうか
            /// </summary>
            public static bool IsLoadedMaterial(int materialID)
            {
                // Recorders are checked before players; the first device with the material loaded
                // ends the search.
                Material material   = AfxGetApp.Database.GetMaterial(materialID);
                foreach (Record device in AfxGetApp.Instance.UI.GetAllRecorders()) {
                    // ロードされているかどうか
                    if (IsLoadedMaterial(device, material)) {
                        return true;
                    }
                }

                foreach (Playout device in AfxGetApp.Instance.UI.GetAllPlayers()) {
                    // ロードされているかどうか
                    if (IsLoadedMaterial(device, material)) {
                        return true;
                    }
                }
                return false;
            }

            /// <summary>
            /// ロードされているかどうか
            /// </summary>
            public static bool IsLoadedMaterial(List<Material> materialList)
            {
                foreach (Record device in AfxGetApp.Instance.UI.GetAllRecorders()) {
                    // ロードされているかどうか
                    if (AfxGetApp.Database.IsContainsMaterial(materialList, GetLoadedMaterial(device))) {
                        return true;
                    }
                }

                foreach (Playout device in AfxGetApp.Instance.UI.GetAllPlayers()) {
                    // ロードされているかどうか
                    if (AfxGetApp.Database.IsContainsMaterial(materialList, GetLoadedMaterial(device))) {
                        return true;
                    }
                }
                return false;
            }

            /// <summary>
            /// 指定された素材がプレイリスト内で使われているかどうか
            /// </summary>
            public static bool IsLoadedMaterialWithInPlaylist(List<Material> materialList)
            {
                // Direct loads on recorders or players are checked first, before looking inside
                // loaded playlists.
                if (Player.IsLoadedMaterial(materialList)) {
                    return true;
                }

                foreach (Playout device in AfxGetApp.Instance.UI.GetAllPlayers()) {
                    // プレイリストでロードされているかどうか
                    if (GetLoadedMaterial(device) is Playlist playlist) {
                        foreach (Material material in materialList) {
                            if (AfxGetApp.Database.IsUsedInPlaylistAsSourceMaterial(playlist, material)) {
                                return true;
                            }
                        }
                    }
                }

                return false;
            }

            /// <summary>
            /// 同時再生していた素材がロードされているかどうか
            /// </summary>
            public static bool IsLoadedMaterialBySyncMode(int materialID)
            {
                // 同時再生中の素材がロードされているかどうか
                foreach (Playout device in AfxGetApp.Instance.UI.GetAllPlayers()) {
                    // 同時再生モードかどうか
                    if (AfxGetApp.Config.IsSyncPlayMode(device.Channel) == false) {
                        continue;
                    }
                    // 素材がロードされているかどうか
                    if (IsLoadedMaterial(device,materialID)) {
                        return true;
                    }
                }
                return false;
            }
        }
    }
}
