using System;
using System.Collections.Generic;
using System.Linq;
using Cytaria.Contents.Database;

namespace Cytaria.UI.Remote
{
    /// <summary>
    /// Clips and playlists created, deleted, renamed or moved to another folder, as the AMP and
    /// VDCP servers report them to their clients (IDs changed list, IDs added/deleted lists).
    /// The contents tell only that a clip was updated, so the folder and name of every clip are
    /// kept to see what the update changed.
    /// </summary>
    internal static class ContentsChanges
    {
        internal enum Kind
        {
            Created,
            Deleted,
            Renamed,
            Moved,
        }

        /// <summary>
        /// The change, the clip's folder (the new one when moved) and its name (the new one when
        /// renamed).
        /// </summary>
        internal static event Action<Kind, string, string> Changed;

        private static readonly Dictionary<int, KeyValuePair<string, string>> Known = new Dictionary<int, KeyValuePair<string, string>>();
        private static bool _watching;

        internal static void Watch()
        {
            lock (Known)
            {
                if (_watching)
                    return;
                _watching = true;

                foreach (var m in Cytaria.Contents.Manager.Instance.Material.Find(m => true))
                    Known[m.MaterialID] = Entry(m);
            }

            foreach (Cytaria.Contents.Database.Base builder in new Cytaria.Contents.Database.Base[] { ClipBuilder.Instance, PlaylistBuilder.Instance })
            {
                builder.Created += OnCreated;
                builder.Deleted += OnDeleted;
                builder.Updated += OnUpdated;
            }
        }

        private static KeyValuePair<string, string> Entry(Material m)
        {
            return new KeyValuePair<string, string>(m.Bin?.FolderName, m.MaterialName);
        }

        private static void OnCreated(object sender, EventArgs e)
        {
            // ClipBuilder announces a clip it made itself (recording, import) by the clip's id.
            var m = sender as Material ?? (sender is ClipBuilder ? ClipBuilder.Instance.Get(((SenderEventArgs)e).Id) : null);
            if (m == null)
                return;

            var entry = Entry(m);
            lock (Known)
                Known[m.MaterialID] = entry;
            Changed?.Invoke(Kind.Created, entry.Key, entry.Value);
        }

        private static void OnDeleted(object sender, EventArgs e)
        {
            var m = sender as Material;
            if (m == null)
                return;

            KeyValuePair<string, string> entry;
            lock (Known)
            {
                if (!Known.TryGetValue(m.MaterialID, out entry))
                    entry = Entry(m);
                Known.Remove(m.MaterialID);
            }
            Changed?.Invoke(Kind.Deleted, entry.Key, entry.Value);
        }

        private static void OnUpdated(object sender, EventArgs e)
        {
            var m = sender as Material;
            if (m == null)
                return;

            var entry = Entry(m);
            KeyValuePair<string, string> last;
            bool known;
            lock (Known)
            {
                known = Known.TryGetValue(m.MaterialID, out last);
                Known[m.MaterialID] = entry;
            }

            if (!known)
                return;
            if (last.Key != entry.Key)
                Changed?.Invoke(Kind.Moved, entry.Key, entry.Value);
            else if (last.Value != entry.Value)
                Changed?.Invoke(Kind.Renamed, entry.Key, entry.Value);
        }
    }
}
