/*
 * Wraps one source material while it is copied into another bin, or while it is restored in place
 * from the recycle state. CloneObject creates the new material row and its naming object. The
 * clip, playlist, tag and marker clone methods then attach their copies to that new row, so
 * CloneObject must come first. Tags are cloned through ExtTag wrappers held in _extTags, and the
 * NewTag properties gather their value rows once CloneTagValueObjects has run. MaterialHolder sets
 * PairingMaterial to link this wrapper with the one whose material its PairingID names.
 */
namespace Cytaria.Contents.Database {
    using DateTime = System.DateTime;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using static Third.Common.Logger;
    using Tools;
    internal class ExtMaterial : Global, System.IDisposable {
        /// <summary>
        /// One wrapper per cloned tag, added by CloneTagObjects; InsertOnSubmit empties it after a
        /// successful insert.
        /// </summary>
        private readonly List<ExtTag> _extTags;

        private readonly Database.Material _materialHelper;

        private Naming.Material _namingObject;

        /// <summary>
        /// Set by CloneObject; null until then.
        /// </summary>
        private KT_Material _newMaterialObject;

        internal ExtMaterial(Database.Material materialHelper) {
            this._newMaterialObject = null;
            this._namingObject = null;
            this._materialHelper = materialHelper;
            this._extTags = new List<ExtTag>();
        }

        internal Database.Material MaterialHelper {
            get {
                return this._materialHelper;
            }
        }

        internal KT_Material MaterialObject {
            get {
                return this._materialHelper.MaterialObject;
            }
        }

        /// <summary>
        /// Returns null whenever the global manager is not initialized, even after CloneObject, and
        /// callers such as pairing, thumbnail and marker cloning dereference it.
        /// </summary>
        internal KT_Material NewMaterialObject {
            get {
                if (!Global.CManager.IsInitialized) return null;

                return this._newMaterialObject;
            }
        }

        /// <summary>
        /// Deferred flattening of every wrapped tag's value rows; it is empty until
        /// CloneTagValueObjects has filled them.
        /// </summary>
        internal IEnumerable<KT_TagInt> NewTagIntObjects {
            get {
                return from obj in this._extTags from tagInt in obj.NewTagIntObjects select tagInt;
            }
        }

        internal IEnumerable<KT_TagNvarchar> NewTagNvarcharObjects {
            get {
                return from obj in this._extTags from tagNvarchar in obj.NewTagNvarcharObjects select tagNvarchar;
            }
        }

        internal ExtMaterial PairingMaterial {
            get;
            set;
        }

        public void Dispose() {
            if (null != this._namingObject) {
                this._namingObject.Dispose();
                this._namingObject = null;
            }
        }

        internal KT_Clip CloneClipObject() {
            // Null for non-clip materials; otherwise the copied clip is attached to the new
            // material row.
            return !(this.MaterialHelper is Clip clip) ? null : KT_Clip.Duplicate(clip.ClipObject, this._newMaterialObject);
        }

        /// <summary>
        /// A null bin returns null without creating a name or a row.
        /// </summary>
        internal KT_Material CloneObject(Bin binHelper) {
            if (null == binHelper) return null;

            this._namingObject = new Naming.Material(this.MaterialObject.MaterialName, binHelper.BinID);
            this._newMaterialObject = KT_Material.Duplicate(this.MaterialObject, binHelper.BinObject, this._namingObject.Name);
            return this._newMaterialObject;
        }

        internal KT_Playlist ClonePlaylistObject() {
            return !(this.MaterialHelper is Playlist playlist) ? null : KT_Playlist.Duplicate(playlist.PlaylistObject, this._newMaterialObject);
        }

        /// <summary>
        /// Each call appends new wrappers to _extTags, so calling it twice duplicates the tags.
        /// </summary>
        internal List<KT_Tag> CloneTagObjects() {
            var result = new List<KT_Tag>();
            foreach (var tagObject in this.MaterialObject.Tag) {
                var newTag = new ExtTag(tagObject, this._newMaterialObject);
                this._extTags.Add(newTag);
                result.Add(newTag.NewTagObject);
            }
            return result;
        }

        internal void CloneTagValueObjects() {
            foreach (var tag in this._extTags) {
                tag.CloneTagValueObjects();
            }
        }

        internal IEnumerable<KT_MarkerData> CloneClipMarkerObject() {
            // Non-clip materials give an empty list; clip markers are attached to the new clip
            // reached through NewMaterialObject.
            return !(this.MaterialHelper is Clip clip)
                ? new List<KT_MarkerData>()
                : (IEnumerable<KT_MarkerData>)Marker.MarkerData<KT_Clip>.CloneMarkerObject(this.NewMaterialObject.Clip, clip.ClipObject.MarkerData);
        }

        /// <summary>
        /// Same copy-then-regenerate approach as for events, named after the new ClipID in the
        /// ClipThumbnail folder, with no notification raised; materials that are not clips are
        /// skipped.
        /// </summary>
        internal void CreateThumbnail() {
            if (!(this.MaterialHelper is Clip clip)) return;
            var isCreated = false;
            var thumbnail = clip.ThumbnailFilePath;
            if (File.Exists(thumbnail)) {
                var path = Path.Combine(Third.Config.Static.Folder.ClipThumbnail.Value, $"{this.NewMaterialObject.Clip.ClipID}.jpg");
                try {
                    File.Copy(thumbnail, path);
                    isCreated = true;
                } catch (System.Exception e) {
                    Trace.Process.Debug(e);
                }
            }
            if (!isCreated && clip.State == ClipState.Normal) {
                var newClip = Global.CManager.Clip.Get(this.NewMaterialObject.Clip);
                newClip?.CreateThumbnail();
            }
        }

        /// <summary>
        /// With no wrappers it returns true; on a failed insert it returns false and leaves the
        /// wrappers in the list.
        /// </summary>
        internal bool InsertOnSubmit() {
            if (this._extTags.Any()) {
                var isOk = Global.DC.InsertAll(this._extTags);
                if (isOk) {
                    this._extTags.Clear();
                } else {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Restores the existing row in place rather than copying it: it renames the row for the
        /// target bin, clears RecycleFlag, and moves it only when the bin differs. Nothing is saved
        /// here; MaterialHolder submits the changes.
        /// </summary>
        internal void Restore(Bin binHelper) {
            if (null == binHelper) return;

            this._namingObject = new Naming.Material(this.MaterialObject.MaterialName, binHelper.BinID);

            this.MaterialObject.MaterialName = this._namingObject.Name;
            this.MaterialObject.RecycleFlag = 0;
            if (this.MaterialObject.BinID != binHelper.BinID) {
                this.MaterialObject.Bin = binHelper.BinObject;
            }
        }
    }
}
