/*
 * Drives bulk copy and restore of materials and reports progress through a callback. Copy clones
 * each material into the target bin, inserts the rows and links paired materials. It then copies
 * clip and playlist rows, playlist events with their effects and fades, tags and tag values, and
 * finally marker data, stopping at the first failed insert or submit. Restore returns recycled
 * materials to their restore target bin. ExtMaterial and ExtEvent wrappers accumulate in two lists
 * that later steps and the background thumbnail jobs reuse, so the steps depend on this order.
 */
namespace Cytaria.Contents.Database {
    using System.Collections.Generic;
    using System.Linq;
    using static Base;
    using Tools;
    internal class MaterialHolder : Global, System.IDisposable {
        /// <summary>
        /// Events cloned from copied playlists; filled by CopyEvents and read by the property,
        /// marker and thumbnail steps.
        /// </summary>
        private readonly List<ExtEvent> _extEvents;

        private readonly List<ExtMaterial> _extMaterials;

        private readonly Progress _progress;

        internal MaterialHolder(ProgressCallback callback) {
            this._extMaterials = new List<ExtMaterial>();
            this._extEvents = new List<ExtEvent>();
            this._progress = new Progress(callback);
        }

        /// <summary>
        /// Releases each material wrapper's naming object.
        /// </summary>
        public void Dispose() {
            foreach (var extMaterial in this._extMaterials.Where(obj => null != obj)) {
                extMaterial.Dispose();
            }
        }

        internal bool Copy(List<Material> materialHelpers, Bin binHelper) {
            if (null == materialHelpers || null == binHelper) return false;

            // Total starts at 5 for the five Execute calls in this method; the private steps raise
            // it by their own counts later.
            this._progress.Total = 5;
            this._progress.Execute();
            var materialObjects = new List<KT_Material>();
            foreach (var material in materialHelpers) {
                // Null helpers are skipped without adding a wrapper.
                if (null == material) continue;
                var extMaterial = new ExtMaterial(material);
                this._extMaterials.Add(extMaterial);
                materialObjects.Add(extMaterial.CloneObject(binHelper));
            }

            this._progress.Execute();
            if (materialObjects.Any()) {
                if (!Global.DC.InsertAll(materialObjects)) {
                    return false;
                }
            }
            this._progress.Execute();
            // Pairing runs once every new material row exists, because a material's partner may
            // come later in the list.
            if (!this.FixPairing()) {
                return false;
            }
            this._progress.Execute();
            if (!this.Copy()) {
                return false;
            }
            this._progress.Execute();
            return true;
        }

        /// <summary>
        /// Total is one tick per helper plus one final tick.
        /// </summary>
        internal bool Restore(List<Material> materialHelpers) {
            if (null == materialHelpers) return false;

            this._progress.Total = materialHelpers.Count + 1;
            KT_Bin binObject = null;
            foreach (var materialHelper in materialHelpers) {
                if (null == materialHelper) {
                    this._progress.Execute();
                    continue;
                }

                // The recycled bin is preferred, then the material's own bin; a material with
                // neither, or with no positive restore target ID, is skipped without a progress
                // tick.
                var binHelper = Query.GetRecycledBin(materialHelper);
                if (null == binHelper) {
                    binHelper = Query.GetBin(materialHelper);
                    if (null == binHelper) continue;
                }
                var binId = binHelper.GetRestoreTargetBinID();
                if (0 >= binId) continue;
                // If the target is the current bin, that bin's recycle flag is cleared; otherwise
                // the current bin row is kept in binObject for deletion and the target bin is
                // loaded.
                if (materialHelper.BinID == binId) {
                    binHelper.DisableRecycleFlag();
                } else {
                    binObject = binHelper.BinObject;
                    binHelper = Global.CManager.Bin.Get(binId);
                }

                var extMaterial = new ExtMaterial(materialHelper);
                this._extMaterials.Add(extMaterial);
                extMaterial.Restore(binHelper);

                this._progress.Execute();
            }
            // All renames and flag changes are saved in one submit before the bin row is deleted.
            if (!Global.DC.SubmitChanges()) {
                return false;
            }
            if (null != binObject && !Global.DC.Delete(binObject)) {
                return false;
            }
            
            this._progress.Execute();

            return true;
        }

        private bool Copy() {
            var clipObjects = new List<KT_Clip>();
            var playlistObjects = new List<KT_Playlist>();
            var tagObjects = new List<KT_Tag>();

            // Three ticks per material for the loop, plus three for the inserts below.
            this._progress.Total += this._extMaterials.Count * 3 + 3;
            foreach (var extMaterial in this._extMaterials) {
                var malCObject = extMaterial.CloneClipObject();
                if (null != malCObject) {
                    clipObjects.Add(malCObject);
                }
                this._progress.Execute();
                var playlistObject = extMaterial.ClonePlaylistObject();
                if (null != playlistObject) {
                    playlistObjects.Add(playlistObject);
                }
                this._progress.Execute();
                tagObjects.AddRange(extMaterial.CloneTagObjects());
                this._progress.Execute();
            }

            if (clipObjects.Any()) {
                if (Global.DC.InsertAll(clipObjects)) {
                    // Thumbnail work is queued to the thread pool only once the clip rows are
                    // inserted, and this method continues without waiting for it.
                    System.Threading.ThreadPool.QueueUserWorkItem(this.CreateClipThumbnail);
                } else {
                    return false;
                }
            }
            this._progress.Execute();
            if (playlistObjects.Any()) {
                if (!Global.DC.InsertAll(playlistObjects)) {
                    return false;
                }
                // Events are copied only when at least one playlist row was inserted.
                if (!this.CopyEvents()) {
                    return false;
                }
            }
            this._progress.Execute();
            if (tagObjects.Any()) {
                if (!Global.DC.InsertAll(tagObjects)) {
                    return false;
                }
            }
            this._progress.Execute();
            if (!this.CopyTagValues()) {
                return false;
            }

            // Marker data comes last because event markers need _extEvents, which CopyEvents
            // fills.
            return this.CopyMarkerData();
        }

        /// <summary>
        /// Called by CopyEvents after the events are inserted; effects are inserted before fades,
        /// and an empty list is skipped.
        /// </summary>
        private bool CopyEventProperties() {
            var effectObjects = new List<KT_EventPropEffect>();
            var fadeObjects = new List<KT_EventPropFade>();
            foreach (var extEvent in this._extEvents) {
                effectObjects.AddRange(extEvent.CloneEventPropEffect());
                fadeObjects.AddRange(extEvent.CloneEventPropFade());
            }

            if (effectObjects.Any()) {
                if (Global.DC.InsertAll(effectObjects)) {
                    effectObjects.Clear();
                } else {
                    return false;
                }
            }
            if (fadeObjects.Any()) {
                if (Global.DC.InsertAll(fadeObjects)) {
                    fadeObjects.Clear();
                } else {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Clones each copied playlist's events into its new playlist. An event whose material is
        /// also in this copy is found by source MaterialID and points at the copied material; when
        /// Find returns null, the original material is kept.
        /// </summary>
        private bool CopyEvents() {
            var evnetObjects = new List<KT_Event>();

            // One tick per material plus two for the steps after the loop.
            this._progress.Total += this._extMaterials.Count + 2;
            foreach (var extmaterial in this._extMaterials) {
                var playlistHelper = extmaterial.MaterialHelper as Playlist;
                if (null == playlistHelper) continue;

                foreach (var eventHelper in playlistHelper.EventList) {
                    var extEvent = new ExtEvent(eventHelper);
                    this._extEvents.Add(extEvent);
                    var extMaterial = this._extMaterials.Find(obj => obj.MaterialObject.MaterialID == eventHelper.Material.MaterialID);
                    evnetObjects.Add(extEvent.CloneObject(extmaterial.NewMaterialObject.Playlist, extMaterial));
                }

                this._progress.Execute();
            }
            if (evnetObjects.Any()) {
                // A failed event insert is reported as failure; the properties are then not
                // attempted.
                if (Global.DC.InsertAll(evnetObjects)) {
                    System.Threading.ThreadPool.QueueUserWorkItem(this.CreateEventThumbnail);
                } else {
                    return false;
                }
            }
            this._progress.Execute();
            if (!this.CopyEventProperties()) {
                return false;
            }
            this._progress.Execute();
            return true;
        }

        /// <summary>
        /// Relies on CloneTagObjects having run in Copy, since the values attach to the new tags.
        /// </summary>
        private bool CopyTagValues() {
            var tagIntObjects = new List<KT_TagInt>();
            var tagNvarcharObjects = new List<KT_TagNvarchar>();

            // One tick per material plus two for the two inserts.
            this._progress.Total += this._extMaterials.Count + 2;
            foreach (var extMaterial in this._extMaterials) {
                extMaterial.CloneTagValueObjects();
                tagIntObjects.AddRange(extMaterial.NewTagIntObjects);
                tagNvarcharObjects.AddRange(extMaterial.NewTagNvarcharObjects);

                this._progress.Execute();
            }

            if (tagIntObjects.Any()) {
                if (!Global.DC.InsertAll(tagIntObjects)) {
                    return false;
                }
            }
            this._progress.Execute();
            if (tagNvarcharObjects.Any()) {
                if (!Global.DC.InsertAll(tagNvarcharObjects)) {
                    return false;
                }
            }
            this._progress.Execute();
            return true;
        }

        private bool CopyMarkerData() {
            var markerObjects = new List<KT_MarkerData>();

            // One tick per material and per event, plus two.
            this._progress.Total += this._extMaterials.Count + this._extEvents.Count + 2;

            foreach (var extMaterial in this._extMaterials) {
                markerObjects.AddRange(extMaterial.CloneClipMarkerObject());
                this._progress.Execute();
            }

            foreach (var extEvent in this._extEvents) {
                markerObjects.AddRange(extEvent.CloneEventMarkerObject());
                this._progress.Execute();
            }
            this._progress.Execute();

            if (markerObjects.Any()) {
                if (!Global.DC.InsertAll(markerObjects)) {
                    return false;
                }
            }

            this._progress.Execute();

            return true;
        }

        /// <summary>
        /// Thread-pool callback; the state argument is not read.
        /// </summary>
        private void CreateClipThumbnail(object state) {
            foreach (var extMaterial in this._extMaterials.Where(extMaterial => null != extMaterial)) {
                extMaterial.CreateThumbnail();
            }
        }

        private void CreateEventThumbnail(object state) {
            foreach (var extEvent in this._extEvents.Where(extEvent => null != extEvent)) {
                extEvent.CreateThumbnail();
            }
        }

        /// <summary>
        /// Links wrappers whose source PairingID names another material in this batch in both
        /// directions, then points each new material's Material1 at its partner's new row and
        /// submits. Example: if A's PairingID is B's ID and B's is A's, both are linked when A is
        /// visited, and B is skipped because its PairingMaterial is already set. A partner outside
        /// the batch leaves the material unlinked.
        /// </summary>
        private bool FixPairing() {
            foreach (var extMaterial in this._extMaterials) {
                if (extMaterial.MaterialObject.PairingID.HasValue && null == extMaterial.PairingMaterial) {
                    var pairingMaterial = this._extMaterials.Find(obj => obj.MaterialObject.MaterialID == extMaterial.MaterialObject.PairingID);
                    if (null != pairingMaterial) {
                        extMaterial.PairingMaterial = pairingMaterial;
                        pairingMaterial.PairingMaterial = extMaterial;
                    }
                }
            }
            // Each pair is visited twice here, once from each side, and both visits make the same
            // assignments.
            foreach (var extMaterial in this._extMaterials.Where(obj => null != obj.PairingMaterial)) {
                extMaterial.NewMaterialObject.Material1 = extMaterial.PairingMaterial.NewMaterialObject;
                extMaterial.PairingMaterial.NewMaterialObject.Material1 = extMaterial.NewMaterialObject;
            }
            return Global.DC.SubmitChanges();
        }
    }
}
