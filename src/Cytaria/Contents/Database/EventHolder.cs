/*
 * Inserts a batch of playlist items into a target playlist as event rows inside one
 * TransactionGroup, then raises change notifications and builds thumbnails after that group ends.
 * Create turns each accepted item into one or more ExtEvent wrappers, keeps them in _extEvents so
 * Dispose can release them, and collects the KT_Event rows they create. For a nested playlist it
 * may insert it as one event, expand its child events into the target, or first flatten the inner
 * playlist's own playlist events and queue the replaced rows for deletion. After the rows are
 * written it registers each new event with its playlist's EventList controller, records its ID in
 * EventIds, and inserts the effect, fade and marker rows built by every held wrapper.
 * Notifications pair each new event ID with the effect and fade changes recorded inside the
 * transaction.
 */
namespace Cytaria.Contents.Database
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Cytaria;
    using Cytaria.Contents.Tools;
    using Cytaria.Log;
    using static Cytaria.Contents.Tools.Utils;
    using Cytaria.Config;

    #region ObjectHolder

    /// <summary>
    /// Holds the ExtEvent wrappers made by Create and the IDs of the events it inserted. _extEvents
    /// only grows, and the effect, fade and marker pass walks every wrapper held so far, not only
    /// the ones from the current call.
    /// </summary>
    internal class EventHolder : Global, IDisposable
    {
        #region メンバ変数

        /// <summary>
        /// Every wrapper created by Create, in creation order. This includes wrappers whose events
        /// went into an inner playlist during Direct flattening.
        /// </summary>
        private readonly List<ExtEvent> _extEvents = null;

        #endregion

        /// <summary>
        /// イベントオブジェクトを管理するクラスの初期化
        /// </summary>
        internal EventHolder()
        {
            // The lists start empty, so callers can read EventIds and EventHelpers before any
            // Create without null checks.
            this._extEvents = new List<ExtEvent>();
            this.EventIds = new System.Collections.Generic.List<int>();
            this.EventHelpers = new System.Collections.Generic.List<Event>();
        }

        #region 公開プロパティ

        /// <summary>
        /// 挿入するイベントヘルパーのリスト
        /// </summary>
        internal System.Collections.Generic.List<Event> EventHelpers { get; private set; }

        /// <summary>
        /// 新規に挿入したイベントのIDのリスト
        /// </summary>
        internal System.Collections.Generic.List<int> EventIds { get; private set; }

        #endregion

        #region 公開関数

        /// <summary>
        /// イベントを管理するクラスの終了処理
        /// </summary>
        public void Dispose()
        {
            // Null entries are skipped. Only the wrappers are released; the lists themselves are
            // left as they are.
            foreach (var exts in this._extEvents.Where(obj => obj != null))
            {
                exts.Dispose();
            }
        }

        /// <summary>
        /// リストを明示的に指定して、プレイリストアイテムを作成する。
        /// </summary>
        /// <param name="playlistItems">プレイリストアイテムのリスト</param>
        /// <param name="topEventIndex">挿入するインデックス</param>
        /// <param name="playlistHelper">挿入先のプレイリスト</param>
        /// <returns></returns>
        internal bool Create(List<PlaylistItem> playlistItems, int topEventIndex, Playlist playlistHelper)
        {
            // Null input, or an insert index of 0 or below, returns false before any list is built
            // or any row is written.
            if (playlistItems == null || playlistHelper == null || topEventIndex <= 0)
            {
                return false;
            }

            // eventObjects gathers every new event row to insert. The two pair lists keep each
            // created effect or fade row together with the change record that is raised for its
            // event once the transaction block has ended.
            var eventObjects = new List<KT_Event>();
            var changedPairList = new List<Pair<ChangedProperty<EventProperty>, KT_EventPropEffect>>();
            var changedPairList2 = new List<Pair<ChangedPropertyMaker<EventProperty>, KT_EventPropFade>>();

            // All inserts and deletes share this TransactionGroup. Every early return false leaves
            // the using block without Complete being called.
            using (var transactionGroup = new TransactionGroup())
            {
                // Inner playlist-event rows replaced during Direct flattening are collected here
                // and deleted after the new rows are inserted.
                List<KT_Event> deleteObjects = new List<KT_Event>();

                // 挿入するイベントに含まれる特殊文字フラグをプレイリストに反映する。
                FeatureType textFeatures = FeatureType.None;

                // 挿入するイベントのリストを作成
                foreach (var playlistItem in playlistItems)
                {
                    // Null entries in the input are skipped without affecting the result.
                    if (playlistItem == null)
                    {
                        continue;
                    }

                    var item = playlistItem.Item;
                    if (item != null)
                    {
                        // Id and Type are refreshed from the bound Item so the branches below see
                        // its current values. Items with no Item are ignored entirely.
                        playlistItem.Id = item.Id;
                        playlistItem.Type = item.Type;

                        // A playlist is never inserted into itself.
                        if (playlistItem.Type == PlaylistItemType.Playlist && playlistHelper.PlaylistID == playlistItem.Id)
                        {
                            continue;
                        }
                        if (playlistHelper.CheckPlaylistItem(playlistItem) == false)
                        {
                            continue;
                        }

                        // 特殊文字フラグを更新
                        if (playlistItem.Type != PlaylistItemType.PlaceHolder)
                        {
                            // Feature flags of every accepted non-placeholder item are OR-ed
                            // together. For example, items with flags A and B give A|B, which is
                            // merged into the target once after the loop.
                            textFeatures |= playlistItem.MaterialHelper.Feature;
                        }

                        // A clip becomes exactly one wrapper and one event row. Every event
                        // created in this call is given the same topEventIndex.
                        if (playlistItem.Type == PlaylistItemType.Clip)
                        {
                            var extEvent = new ExtEvent(playlistItem);

                            this._extEvents.Add(extEvent);
                            eventObjects.Add(extEvent.CreateObject(playlistHelper, topEventIndex));
                        }
                        else if (playlistItem.Type == PlaylistItemType.Playlist)
                        {
                            // For a Playlist item, MaterialHelper is cast directly to Playlist;
                            // any other runtime type throws InvalidCastException.
                            var playlist = (Playlist) playlistItem.MaterialHelper;

                            // Taken when the target playlist is not used by another playlist. In
                            // this case a nested playlist may be inserted whole or expanded.
                            if (playlistHelper.IsUsingByOtherPlaylist == false)
                            {
                                // The inner playlist holds no playlist events. Expand adds nothing
                                // for this item, Direct inserts it as a single event, and any
                                // other method skips it.
                                if (playlist.EventList.HasPlaylistEvent == false)
                                {
                                    switch (playlistItem.ExpandMethod)
                                    {
                                        case PlaylistExpandMethod.Expand:
                                            continue;
                                        case PlaylistExpandMethod.Direct:
                                            var extEvent = new ExtEvent(playlistItem);

                                            this._extEvents.Add(extEvent);
                                            eventObjects.Add(extEvent.CreateObject(playlistHelper, topEventIndex));
                                            continue;
                                    }
                                    continue;
                                }

                                // The inner playlist holds playlist events of its own. Direct
                                // flattens them before inserting the playlist as one event, and
                                // Expand copies each inner event into the target.
                                switch (playlistItem.ExpandMethod)
                                {
                                    case PlaylistExpandMethod.Direct:
                                        // プレイリストイベントに当たるまでループ
                                        while (true)
                                        {
                                            // Each pass takes the first enabled playlist event in
                                            // the inner list and creates that event's child events
                                            // in the inner playlist, numbered from its index. For
                                            // example, an event at index 3 with two children
                                            // yields new events at 3 and 4.
                                            var es = playlist.EventList.Where(obj => obj.EventType == Event.Type.PlaylistEvent && obj.EventObject.Enable == 1).ToList();
                                            if (es.Any() == false)
                                            {
                                                break;
                                            }
                                            Event e = es.First();

                                            EventList eventList = ((Playlist) e.Material).EventList;

                                            int eIndex = e.EventIndex;
                                            foreach (var extEvent in eventList.Select(eh => new ExtEvent(eh)))
                                            {
                                                this._extEvents.Add(extEvent);

                                                eventObjects.Add(extEvent.CreateObject(playlist, eIndex++));
                                            }

                                            // The loop ends only when the query above finds no
                                            // enabled playlist event, so it relies on this removal
                                            // taking e out of the list it reads.
                                            e.PlaylistHelper.EventList.Remove(e);
                                            deleteObjects.Add(e.EventObject);

                                            // プレイリスト長を更新
                                            Event.UpdatePlayLength(e, -(e.EventObject.PlayLength ?? 0));
                                            playlistHelper.SetPlayLength(playlistHelper.InternalFrameRate, playlistHelper.GetPlayLength(playlistHelper.InternalFrameRate) - e.GetPlayLength(playlistHelper.InternalFrameRate));
                                        }

                                        // After flattening, the inner playlist itself is inserted
                                        // into the target as a single event.
                                        var sde = new ExtEvent(playlistItem);

                                        this._extEvents.Add(sde);
                                        eventObjects.Add(sde.CreateObject(playlistHelper, topEventIndex));
                                        continue;
                                    case PlaylistExpandMethod.Expand:
                                        // Expand creates one event in the target for each event of
                                        // the inner playlist.
                                        foreach (var extEvent in playlist.EventList.Select(eventHelper => new ExtEvent(eventHelper)))
                                        {
                                            this._extEvents.Add(extEvent);
                                            eventObjects.Add(extEvent.CreateObject(playlistHelper, topEventIndex));
                                        }
                                        continue;
                                }
                                continue;
                            }

                            // Taken when the target is used by another playlist. Only an Expand of
                            // an inner playlist without playlist events adds rows; every other
                            // case adds nothing for this item.
                            if (playlist.EventList.HasPlaylistEvent == false)
                            {
                                switch (playlistItem.ExpandMethod)
                                {
                                    case PlaylistExpandMethod.Direct:
                                        break;
                                    case PlaylistExpandMethod.Expand:
                                        foreach (var extEvent in playlist.EventList.Select(eventHelper => new ExtEvent(eventHelper)))
                                        {
                                            this._extEvents.Add(extEvent);
                                            eventObjects.Add(extEvent.CreateObject(playlistHelper, topEventIndex));
                                        }
                                        break;
                                }
                            }
                        }
                        else if (playlistItem.Type == PlaylistItemType.PlaceHolder)
                        {
                            // A placeholder becomes a Clip item pointing at the first clip of the
                            // first invisible bin. If either list is empty, nothing is inserted
                            // for it.
                            List<Bin> binObjects = Query.GetInvisibleBinList();
                            if (binObjects.Any())
                            {
                                List<Clip> clipObjects = Query.GetInvisibleClipList(binObjects.First());
                                if (clipObjects.Any())
                                {
                                    playlistItem.Id = clipObjects.First().ClipID;
                                    playlistItem.Type = PlaylistItemType.Clip;

                                    var extEvent = new ExtEvent(playlistItem);

                                    this._extEvents.Add(extEvent);
                                    eventObjects.Add(extEvent.CreateObject(playlistHelper, topEventIndex));
                                }
                            }
                        }
                    }
                }

                // The combined flags are OR-ed into the target, so existing flags are kept and
                // never cleared here.
                if (textFeatures != FeatureType.None)
                {
                    playlistHelper.Feature |= textFeatures;
                }

                // プレイリストにイベントの挿入
                if (eventObjects.Any() && Global.DC.InsertAll(eventObjects) == false)
                {
                    return false;
                }

                // Flattened playlist events are deleted only after the new rows are inserted. A
                // failure of either step returns false without completing the group.
                if (deleteObjects.Any() && Global.DC.DeleteAll(deleteObjects) == false)
                {
                    return false;
                }

                // Collects the EventList controllers that are first initialised in this pass, so
                // that each one is flushed once after all events have been added.
                var reservers = new List<EventList.Reserver>();
                // Rows are mapped back to Event helpers with CManager.Event.Get. Rows with no
                // helper are skipped and do not appear in EventIds.
                foreach (var eventHelper in eventObjects.Select(eventObject => CManager.Event.Get(eventObject)).Where(eventHelper => eventHelper != null))
                {
                    this.EventIds.Add(eventHelper.EventID);

                    // プレイリスト長を更新
                    Event.UpdatePlayLength(eventHelper, eventHelper.PlayLength);

                    // A controller is initialised only once, at the index of the first new event
                    // seen for its playlist, and is then queued for the flush below.
                    if (eventHelper.PlaylistHelper.EventList.ControllObject.IsInitialized == false)
                    {
                        reservers.Add(eventHelper.PlaylistHelper.EventList.ControllObject);
                        eventHelper.PlaylistHelper.EventList.ControllObject.Initialize(eventHelper.EventIndex);
                    }

                    eventHelper.PlaylistHelper.EventList.ControllObject.Add(eventHelper);
                }

                foreach (var reserver in reservers)
                {
                    // Flushing runs after every new event has been added, so each controller sees
                    // the whole batch for its playlist.
                    reserver.Flush();
                }

                // イベントの効果を作成
                var eventPropEffectObjects = new List<KT_EventPropEffect>();
                var eventPropFadeObjects = new List<KT_EventPropFade>();
                var markerDataObjects = new List<KT_MarkerData>();
                // Effect, fade and marker rows are built from every held wrapper, including
                // wrappers created during Direct flattening.
                foreach (ExtEvent extEvent in this._extEvents)
                {
                    KT_EventPropEffect propEffectObject = extEvent.CreateEventPropEffect();
                    // A wrapper without an effect returns null and adds nothing. Otherwise the row
                    // is queued, and an EffectAction change carrying its Action is kept for
                    // notification.
                    if (propEffectObject != null)
                    {
                        var changedProperty = new ChangedProperty<EventProperty>(EventProperty.EffectAction);

                        eventPropEffectObjects.Add(propEffectObject);
                        changedProperty.NewValue = propEffectObject.Action;
                        changedPairList.Add(new Pair<ChangedProperty<EventProperty>, KT_EventPropEffect>
                        {
                            Item1 = changedProperty,
                            Item2 = propEffectObject
                        });
                    }

                    // Only non-null fade rows are queued for insertion.
                    eventPropFadeObjects.AddRange(extEvent.CreateEventPropFade().Where(eventPropFadeObject => eventPropFadeObject != null));

                    // Change records are built from the fade rows. Position 1 maps to the fade-in
                    // properties and 2 to the fade-out properties; any other position gets no
                    // record.
                    IEnumerable<KT_EventPropFade> kt = extEvent.CreateEventPropFade();
                    foreach (KT_EventPropFade propFadeObject in kt)
                    {
                        if (propFadeObject.Position == 1)
                        {
                            var changedProperty = new ChangedPropertyMaker<EventProperty>(EventProperty.FadeInPosition, EventProperty.FadeInDuration, EventProperty.FadeInColor);
                            changedProperty[EventProperty.FadeInPosition].NewValue = propFadeObject.Position;
                            changedProperty[EventProperty.FadeInDuration].NewValue = propFadeObject.Duration;
                            changedProperty[EventProperty.FadeInColor].NewValue = propFadeObject.Color;
                            changedPairList2.Add(new Pair<ChangedPropertyMaker<EventProperty>, KT_EventPropFade>
                            {
                                Item1 = changedProperty,
                                Item2 = propFadeObject
                            });
                        }
                        else if (propFadeObject.Position == 2)
                        {
                            var changedProperty2 = new ChangedPropertyMaker<EventProperty>(EventProperty.FadeOutPosition, EventProperty.FadeOutDuration, EventProperty.FadeOutColor);
                            changedProperty2[EventProperty.FadeOutPosition].NewValue = propFadeObject.Position;
                            changedProperty2[EventProperty.FadeOutDuration].NewValue = propFadeObject.Duration;
                            changedProperty2[EventProperty.FadeOutColor].NewValue = propFadeObject.Color;
                            changedPairList2.Add(new Pair<ChangedPropertyMaker<EventProperty>, KT_EventPropFade>
                            {
                                Item1 = changedProperty2,
                                Item2 = propFadeObject
                            });
                        }
                    }

                    // Marker rows from each wrapper are queued for insertion.
                    markerDataObjects.AddRange(extEvent.CreateMarkerData().Where(markerObject => markerDataObjects != null));
                }

                // Effect, fade and marker rows are inserted in that order, after the event rows.
                // Any failure returns false before Complete.
                if (eventPropEffectObjects.Any() && Global.DC.InsertAll(eventPropEffectObjects) == false)
                {
                    return false;
                }

                if (eventPropFadeObjects.Any() && Global.DC.InsertAll(eventPropFadeObjects) == false)
                {
                    return false;
                }

                if(markerDataObjects.Any() && Global.DC.InsertAll(markerDataObjects) == false)
                {
                    return false;
                }

                // Complete is reached only when every insert and delete above has succeeded.
                transactionGroup.Complete();
            }

            // イベントの初期化（イベントプロパティの通知）
            foreach (var eventHelper in eventObjects.Select(eventObject => CManager.Event.Get(eventObject)).Where(eventHelper => eventHelper != null))
            {
                // For each inserted event, a Create notification carrying its EventID is raised
                // first. Its effect changes and then its fade changes follow, matched to it by
                // EventID.
                var id = eventHelper.EventID;
                var changedProperty = new ChangedProperty<EventProperty>(EventProperty.EventID) { NewValue = id };

                Event.ThrowChangedEvent(eventHelper, changedProperty, MetaInfo.Create);

                foreach (var changedPair in changedPairList.Where(e => e.Item2.EventID == id))
                {
                    Event.ThrowChangedEvent(eventHelper, changedPair.Item1, MetaInfo.Effect);
                }

                foreach (var changedPair2 in changedPairList2.Where(e =>e.Item2.EventID == id))
                {
                    Event.ThrowChangedEvent(eventHelper, changedPair2.Item1, MetaInfo.Fade);
                }
            }

            // クリップ、プレイリストのサムネイルを作成（録画中以外）
            foreach (var eventHelper in eventObjects.Select(eventObject => CManager.Event.Get(eventObject)).Where(eventHelper => eventHelper != null))
            {
                // Thumbnails are skipped only for events whose material is a clip that is still
                // recording.
                if (eventHelper.Material is Clip && ((Clip) eventHelper.Material).State == ClipState.Recording)
                {
                    continue;
                }

                eventHelper.CreateThumbnail();
            }

            // True means the transaction completed. It does not mean anything was inserted, since
            // an empty or fully filtered item list also reaches this line.
            return true;
        }

        #endregion
    }

    #endregion
}
