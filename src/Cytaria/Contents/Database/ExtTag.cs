/*
 * Pairs an existing tag row with its duplicate on a new material and copies the tag's integer and
 * nvarchar value rows onto that duplicate. The constructor snapshots the source value lists and
 * creates the new tag. CloneTagValueObjects later fills the two NewTag lists, which MaterialHolder
 * collects and inserts.
 */
namespace Cytaria.Contents.Database {
    using System.Collections.Generic;
    using Tools;
    internal class ExtTag : Global {
        private readonly KT_Tag _newTagObject;

        private readonly List<KT_TagInt> _tagIntObjects;

        private readonly List<KT_TagNvarchar> _tagNvarcharObjects;

        private readonly KT_Tag _tagObject;

        internal ExtTag(KT_Tag tagObject, KT_Material materialObject) {
            this._tagObject = tagObject;
            // Copied into new lists, so later changes to the source collections do not change what
            // gets cloned.
            this._tagIntObjects = new List<KT_TagInt>(tagObject.TagInt);
            this._tagNvarcharObjects = new List<KT_TagNvarchar>(tagObject.TagNvarchar);
            this._newTagObject = KT_Tag.Duplicate(this._tagObject, materialObject);
            this.NewTagIntObjects = new List<KT_TagInt>();
            this.NewTagNvarcharObjects = new List<KT_TagNvarchar>();
        }

        internal List<KT_TagInt> NewTagIntObjects {
            get;
            private set;
        }

        internal List<KT_TagNvarchar> NewTagNvarcharObjects {
            get;
            private set;
        }

        internal KT_Tag NewTagObject {
            get {
                return this._newTagObject;
            }
        }

        internal List<KT_TagInt> TagIntObjects {
            get {
                return this._tagIntObjects;
            }
        }

        internal List<KT_TagNvarchar> TagNvarcharObjects {
            get {
                return this._tagNvarcharObjects;
            }
        }

        /// <summary>
        /// Each call appends again, so calling it twice produces duplicate value rows.
        /// </summary>
        internal void CloneTagValueObjects() {
            foreach (var tagInt in this.TagIntObjects) {
                this.NewTagIntObjects.Add(KT_TagInt.Duplicate(tagInt, this.NewTagObject));
            }
            foreach (var tagNvarchar in this.TagNvarcharObjects) {
                this.NewTagNvarcharObjects.Add(KT_TagNvarchar.Duplicate(tagNvarchar, this.NewTagObject));
            }
        }
    }
}
