/*
 * Builds new event rows for a target playlist, either by duplicating an existing event through the
 * Event helper or by creating one from a PlaylistItem. CloneObject or CreateObject must run first,
 * because each sets _newEventObject. Every other Clone or Create method reads that field to attach
 * effects, fades and marker data to the new event. Those two methods also allocate the naming
 * object that Dispose releases. The Create methods choose their source by testing _playlistItem
 * before _eventHelper, so a PlaylistItem given through the constructor or SetPlaylistItem takes
 * precedence. CreateThumbnail names its file after the new EventID, and MaterialHolder queues it
 * only after the events are inserted.
 */
namespace Cytaria.Contents.Database {
    using DateTime = System.DateTime;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using static Third.Common.Logger;
    using Tools;
    internal class ExtEvent : Global, System.IDisposable {
        /// <summary>
        /// Source event being duplicated; only the first constructor sets it, and EventObject and
        /// the Clone methods dereference it.
        /// </summary>
        private readonly Cytaria.Contents.Database.Event _eventHelper;

        /// <summary>
        /// Supplies the new event's name; created in CloneObject or CreateObject and released in
        /// Dispose.
        /// </summary>
        private Naming.Event _namingObject;

        /// <summary>
        /// Event row built by CloneObject or CreateObject; while it is null the Create methods
        /// return null or yield nothing.
        /// </summary>
        private KT_Event _newEventObject;

        /// <summary>
        /// When set, it takes precedence over _eventHelper in CreateObject and the Create property
        /// methods.
        /// </summary>
        private PlaylistItem _playlistItem;

        internal ExtEvent(Cytaria.Contents.Database.Event eventHelper) {
            this._eventHelper = eventHelper;
        }

        internal ExtEvent(PlaylistItem playlistItem) {
            this._playlistItem = playlistItem;
        }

        /// <summary>
        /// Row of the source event, read from the helper on every access.
        /// </summary>
        private KT_Event EventObject {
            get {
                return this._eventHelper.EventObject;
            }
        }

        /// <summary>
        /// Only the naming object is released; clearing the field turns a second Dispose into a
        /// no-op.
        /// </summary>
        public void Dispose() {
            if (null != this._namingObject) {
                this._namingObject.Dispose();
                this._namingObject = null;
            }
        }

        /// <summary>
        /// Deferred query: Duplicate runs when the caller enumerates the result, using whatever
        /// _newEventObject holds at that moment, so CloneObject must have run before enumeration.
        /// </summary>
        internal IEnumerable<KT_EventPropEffect> CloneEventPropEffect() {
            return from eventPropEffect in this.EventObject.EventPropEffect
                   select KT_EventPropEffect.Duplicate(eventPropEffect, this._newEventObject);
        }

        /// <summary>
        /// Deferred like CloneEventPropEffect; each fade row of the source event is duplicated onto
        /// the new event when enumerated.
        /// </summary>
        internal IEnumerable<KT_EventPropFade> CloneEventPropFade() {
            return from eventPropFade in this.EventObject.EventPropFade
                   select KT_EventPropFade.Duplicate(eventPropFade, this._newEventObject);
        }

        /// <summary>
        /// Copies the source event's marker rows onto the new event through the generic marker
        /// helper.
        /// </summary>
        internal IEnumerable<KT_MarkerData> CloneEventMarkerObject() {
            return Marker.MarkerData<KT_Event>.CloneMarkerObject(this._newEventObject, this.EventObject.MarkerData);
        }

        /// <summary>
        /// Duplicates the source event into playlistObject; a null playlist returns null and leaves
        /// _newEventObject as it was.
        /// </summary>
        internal KT_Event CloneObject(KT_Playlist playlistObject, ExtMaterial extMaterial) {
            if (null == playlistObject) return null;

            // The new name is computed from the source event name within the target playlist ID.
            this._namingObject = new Naming.Event(this.EventObject.EventName, playlistObject.PlaylistID);

            // When the event's material is part of the same copy, the duplicate points at the new
            // material; with no ExtMaterial it keeps referencing the original material.
            var materialObject = null != extMaterial ? extMaterial.NewMaterialObject : this.EventObject.Material;
            this._newEventObject = KT_Event.Duplicate(this.EventObject, this._namingObject.Name, materialObject, playlistObject);
            return this._newEventObject;
        }

        /// <summary>
        /// Builds one effect row for the new event, taking the action from the playlist item or
        /// from the helper's EndEffect; with neither source set it throws
        /// InvalidOperationException.
        /// </summary>
        internal KT_EventPropEffect CreateEventPropEffect() {
            if (null == this._newEventObject) return null;

            if (null != this._playlistItem) {
                return new KT_EventPropEffect {
                    EventID = this._newEventObject.EventID,
                    Action = (byte)this._playlistItem.Action,
                };
            } else if (null != this._eventHelper) {
                return new KT_EventPropEffect {
                    EventID = this._newEventObject.EventID,
                    Action = (byte)this._eventHelper.EndEffect(),
                };
            } else {
                throw new System.InvalidOperationException();
            }
        }

        /// <summary>
        /// Yields up to two fade rows, Position 1 for fade-in and Position 2 for fade-out, each
        /// only when its setting exists; with neither source set it yields nothing instead of
        /// throwing.
        /// </summary>
        internal IEnumerable<KT_EventPropFade> CreateEventPropFade() {
            if (null == this._newEventObject) yield break;

            if (null != this._playlistItem) {
                if (null != this._playlistItem.FadeInSetting) {
                    var fadeInColor = this._playlistItem.FadeInSetting.Color;
                    var fadeInDuration = this._playlistItem.FadeInSetting.Duration;
                    yield return new KT_EventPropFade {
                        EventID = this._newEventObject.EventID,
                        Position = 1,
                        Color = (byte)fadeInColor,
                        Duration = fadeInDuration
                    };
                }
                if (null != this._playlistItem.FadeOutSetting) {
                    var fadeOutColor = this._playlistItem.FadeOutSetting.Color;
                    var fadeOutDuration = this._playlistItem.FadeOutSetting.Duration;
                    yield return new KT_EventPropFade {
                        EventID = this._newEventObject.EventID,
                        Position = 2,
                        Color = (byte)fadeOutColor,
                        Duration = fadeOutDuration
                    };
                }
            } else if (null != this._eventHelper) {
                // FadeIn and FadeOut are called again for each field below, so they must return
                // the same setting on every call for a row to be consistent.
                if (null != this._eventHelper.FadeIn()) {
                    yield return new KT_EventPropFade {
                        EventID = this._newEventObject.EventID,
                        Position = 1,
                        Color = (byte)this._eventHelper.FadeIn().Color,
                        Duration = this._eventHelper.FadeIn().Duration
                    };
                }
                if (null != this._eventHelper.FadeOut()) {
                    yield return new KT_EventPropFade {
                        EventID = this._newEventObject.EventID,
                        Position = 2,
                        Color = (byte)this._eventHelper.FadeOut().Color,
                        Duration = this._eventHelper.FadeOut().Duration
                    };
                }
            }
        }

        /// <summary>
        /// Clip markers are used only when the item's RealType is Clip; a non-clip playlist item
        /// falls through to the _eventHelper branch, which yields nothing when that helper is null.
        /// EventID is replaced by the new event's ID and the other marker fields are copied as they
        /// are.
        /// </summary>
        internal IEnumerable<KT_MarkerData> CreateMarkerData() {
            if (null == this._newEventObject) {
                yield break;
            } else if (null != this._playlistItem && this._playlistItem.RealType == PlaylistItemType.Clip) {
                var clip = this._playlistItem.MaterialHelper as Clip;
                // A MaterialHelper that is not a Clip yields no markers.
                if (null != clip) {
                    foreach (var markerData in clip.ClipObject.MarkerData) {
                        yield return new KT_MarkerData {
                            EventID = this._newEventObject.EventID,
                            Type = markerData.Type,
                            FrameRateNumerator = markerData.FrameRateNumerator,
                            FrameRateDenominator = markerData.FrameRateDenominator,
                            Position = markerData.Position,
                            Duration = markerData.Duration,
                            Comment = markerData.Comment
                        };
                    }
                }
            } else if (null != this._eventHelper) {
                foreach (var markerData in this._eventHelper.EventObject.MarkerData) {
                    yield return new KT_MarkerData {
                        EventID = this._newEventObject.EventID,
                        Type = markerData.Type,
                        FrameRateNumerator = markerData.FrameRateNumerator,
                        FrameRateDenominator = markerData.FrameRateDenominator,
                        Position = markerData.Position,
                        Duration = markerData.Duration,
                        Comment = markerData.Comment
                    };
                }
            }
        }

        /// <summary>
        /// Creates a new event row at eventIndex in playlistHelper's playlist; an index of 0 or
        /// below, or a null playlist, returns null without touching any state. Example: eventIndex
        /// 3 gives EventIndex 3 with Enable 1.
        /// </summary>
        internal KT_Event CreateObject(Playlist playlistHelper, int eventIndex) {
            if (null == playlistHelper || 0 >= eventIndex) return null;

            if (null != this._playlistItem) {
                // Id and Type are copied from the wrapped Item first, because Type is read below
                // to choose the clip or playlist branch.
                var i = this._playlistItem.Item;
                this._playlistItem.Id = i.Id;
                this._playlistItem.Type = i.Type;

                // The name derives from the material's name within the target playlist.
                this._namingObject = new Naming.Event(this._playlistItem.MaterialHelper.MaterialName, playlistHelper.PlaylistID);
                // AudioLevel is the integer cast of DetailedAudioLevel, which truncates toward
                // zero, so -6.5 gives -6. ColorDescription is empty for any material that is not a
                // clip.
                this._newEventObject = new KT_Event {
                    EventName = this._namingObject.Name,
                    PlaylistID = playlistHelper.PlaylistID,
                    EventIndex = eventIndex,
                    SourceMaterialID = this._playlistItem.MaterialHelper.MaterialID,
                    AudioLevel = (int)this._playlistItem.MaterialHelper.DetailedAudioLevel,
                    Enable = 1,
                    DetailedAudioLevel = (double)this._playlistItem.MaterialHelper.DetailedAudioLevel,
                    TimeCodeSource = (byte)this._playlistItem.MaterialHelper.TimeCodeSource,
                    TimeCodeFrame = this._playlistItem.MaterialHelper.GetTimeCodeFrame(playlistHelper.InternalFrameRate),
                    ColorDescription = this._playlistItem.MaterialHelper is Clip sourceClip ? sourceClip.GetColorDescription() : string.Empty
                };
                // Without a GPI setting, all three GPI output fields are set to zero explicitly.
                if (null != this._playlistItem.GPISetting) {
                    this._newEventObject.GPIOutNumber = this._playlistItem.GPISetting.Number;
                    this._newEventObject.GPIOutTiming = (byte)this._playlistItem.GPISetting.Timing;
                    this._newEventObject.GPIOutOffset = this._playlistItem.GPISetting.Offset;

                } else {
                    this._newEventObject.GPIOutNumber = 0;
                    this._newEventObject.GPIOutTiming = 0;
                    this._newEventObject.GPIOutOffset = 0;
                }
                // Clips replace the initializer's TimeCodeFrame with a value computed using the
                // DFMode config flag, and fill mark-in, length and thumbnail frames in this
                // playlist's InternalFrameRate.
                if (this._playlistItem.Type == PlaylistItemType.Clip) {
                    var clip = (Clip)this._playlistItem.MaterialHelper;
                    var isDFMode = Third.Config.General.DFMode.Item.ToBool();
                    this._newEventObject.TimeCodeFrame = clip.GetTimeCodeFrame(playlistHelper.InternalFrameRate, isDFMode);
                    this._newEventObject.MarkInFrame = clip.GetMarkInFrame(playlistHelper.InternalFrameRate);
                    this._newEventObject.PlayLength = clip.GetPlayLength(playlistHelper.InternalFrameRate);
                    this._newEventObject.ThumbnailFrame = clip.GetThumbnailFrame(playlistHelper.InternalFrameRate);
                } else if (this._playlistItem.Type == PlaylistItemType.Playlist) {
                    var playlist = (Playlist)this._playlistItem.MaterialHelper;
                    var isDFMode = Third.Config.General.DFMode.Item.ToBool();
                    this._newEventObject.TimeCodeFrame = playlist.GetTimeCodeFrame(playlistHelper.InternalFrameRate, isDFMode);
                    this._newEventObject.MarkInFrame = 0L;
                    this._newEventObject.PlayLength = playlist.GetPlayLength(playlistHelper.InternalFrameRate);
                    this._newEventObject.ThumbnailFrame = playlist.GetThumbnailFrame(playlistHelper.InternalFrameRate);
                }
            } else if (null != this._eventHelper) {
                // Copies the source event's settings, converting frame-based values to the target
                // playlist's InternalFrameRate; GPIOutTiming is read from the raw event row.
                this._namingObject = new Naming.Event(this._eventHelper.EventName, playlistHelper.PlaylistID);
                this._newEventObject = new KT_Event {
                    EventName = this._namingObject.Name,
                    PlaylistID = playlistHelper.PlaylistID,
                    EventIndex = eventIndex,
                    SourceMaterialID = this._eventHelper.Material.MaterialID,
                    PlayLength = this._eventHelper.GetPlayLength(playlistHelper.InternalFrameRate),
                    AudioLevel = (int)this._eventHelper.DetailedAudioLevel,
                    Enable = 1,
                    DetailedAudioLevel = (double)this._eventHelper.DetailedAudioLevel,
                    TimeCodeSource = (byte)this._eventHelper.TimeCodeSource,
                    TimeCodeFrame = this._eventHelper.TimeCodeFrame,
                    GPIOutNumber = this._eventHelper.GPIOutNumber,
                    GPIOutTiming = this._eventHelper.EventObject.GPIOutTiming,
                    GPIOutOffset = this._eventHelper.GPIOutOffset,
                    MarkInFrame = this._eventHelper.GetMarkInFrame(playlistHelper.InternalFrameRate),
                    ThumbnailFrame = this._eventHelper.GetThumbnailFrame(playlistHelper.InternalFrameRate),
                    ColorDescription = this._eventHelper.Material is Clip clip ? clip.GetColorDescription() : string.Empty
                };
            }
            // Returns null when neither source is set.
            return this._newEventObject;
        }

        /// <summary>
        /// Copies the source event's thumbnail to the EventThumbnail folder as "&lt;new
        /// EventID&gt;.jpg" and raises the thumbnail-created notification. If the source file is
        /// missing or the copy throws, for example because the destination already exists, the
        /// error is logged at debug level. A clip material in Normal state then gets its thumbnail
        /// regenerated instead.
        /// </summary>
        internal void CreateThumbnail() {
            var isCreated = false;
            var thumbnail = this._eventHelper.ThumbnailFilePath;
            if (File.Exists(thumbnail)) {
                var path = Path.Combine(Third.Config.Static.Folder.EventThumbnail.Value, $"{this._newEventObject.EventID}.jpg");
                try {
                    File.Copy(thumbnail, path);
                    isCreated = true;
                    // isCreated is already true here, so an exception while raising the
                    // notification is logged but does not trigger regeneration.
                    Global.CManager.Event.Get(this._newEventObject).ThrowThumbnailCreatedEvent();
                } catch (System.Exception e) {
                    Trace.Process.Debug(e);
                }
            }
            if (!isCreated && this._eventHelper.Material is Clip clip && clip.State == ClipState.Normal) {
                var eventObject = Global.CManager.Event.Get(this._newEventObject);
                // If the manager returns no event, nothing is generated.
                eventObject?.CreateThumbnail();
            }
        }

        /// <summary>
        /// Later Create calls use this item instead of the helper.
        /// </summary>
        internal void SetPlaylistItem(PlaylistItem item) {
            this._playlistItem = item;
        }
    }
}
