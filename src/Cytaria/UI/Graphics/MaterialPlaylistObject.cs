using Cytaria.Contents;
using Cytaria.Contents.Database;
using System;
using System.Linq;
using System.Collections.Generic;

namespace Cytaria.UI.Graphics
{
    /// <summary>
    /// Playlist-type material. Events belong to it through PlaylistID, and adding or inserting
    /// events goes through the database playlist's EventList.
    /// </summary>
    public class MaterialPlaylistObject : MaterialObject
    {
        #region Enums

        /// <summary>
        /// Constants for event-adding condition.
        /// </summary>
        public enum EventAddingCondition : int
        {
            Unconditional = 0,      // Represents possible to add event unconditionally.
            NeedToExpandSourcePlaylist,     // Represents it is possible to add event only after the source playlist is expanded.
            NeedToExpandSourcePlaylistOrPlaylistEvents,   // Represents it is possible to add event only after the 
                                                    // source playlist is expanded or this playlist events are expanded.
            Impossible           // Represents impossible to add event 
        }

        /// <summary>
        /// Constants for event-adding method
        /// </summary>
        public enum EventAddingMethod : int
        {
            Normal = 0,         // Normal reference method, same as Player's 'Reference' method.
            ExpandSourcePlaylist,      // Expand the source playlist before add event, same as Player's 'Expand & Import' method.
            ExpandPlaylistEvents       // Expand this playlist and events before add event, same as Player's 'Expand All' method.
        }
        #endregion // Enums

        readonly KT_Playlist m_KT_Playlist;

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="material"></param>
        /// <param name="playlist"></param>
        public MaterialPlaylistObject(KT_Material material, KT_Playlist playlist) : base(material)
        {
            m_KT_Playlist = playlist;
        }

        #region Properties

        /// <summary>
        /// Get the type of this material object.
        /// </summary>
        public override MaterialClassType MaterialType
        {
            get { return MaterialClassType.Playlist; }
        }

        /// <summary>
        /// Get playlist id.
        /// </summary>
        public int PlaylistID
        {
            get { return m_KT_Playlist.PlaylistID; }
        }
        #endregion // Properties

        #region Public Methods
        #region Idx, temporarily placed here

        /// <summary>
        /// Check the event-adding condition about to add this material as event.
        /// </summary>
        /// <param name="sourceMaterialID"></param>
        /// <returns></returns>
        public EventAddingCondition CanAddEvent(int sourceMaterialID)
        {
            // A clip source nests no playlists, so it can always be added.
            MaterialObject source = MaterialManager.GetMaterialObject(sourceMaterialID);
            if (source.MaterialType == MaterialClassType.Clip)
            {
                return EventAddingCondition.Unconditional;
            }
            // Any source that is not a clip is treated as a playlist from here on.
            MaterialPlaylistObject sourcePlaylist = (MaterialPlaylistObject)source;
            bool playlistFound = false, playlistEventFound = false;

            // 1. Search source playlist from playlist' event info which used this playlist as event owner.
            List<MaterialPlaylistObject> playlistList = this.GetPlaylistListAsEventOwner(false);
            if (playlistList.Any())
            {
                foreach (var item in playlistList)
                {
                    // If this playlist contains source material, returns Impossible.
                    if (item.MaterialID == sourceMaterialID)
                    {
                        return EventAddingCondition.Impossible;
                    }
                }
                // Set only when at least one such outer playlist exists and none of them is the
                // source.
                playlistFound = true;
            }

            // 2. Search playlist from this playlist events by using MaterialType.
            List<EventObject> eventList = this.GetEventList();
            foreach (var evt in eventList)
            {
                MaterialObject matObj = MaterialManager.GetMaterialObject(evt.SourceMaterialID);
                if (matObj.MaterialType == MaterialClassType.Playlist)
                {
                    playlistEventFound = true;
                    break;
                }
            }

            // Decision table. Used elsewhere and holding a playlist gives Impossible. Used
            // elsewhere only means the source must be expanded. Holding a playlist only means the
            // source or this playlist's events must be expanded. Neither gives Unconditional.
            if (playlistFound)
            {
                if (playlistEventFound)
                {
                    return EventAddingCondition.Impossible;
                }
                else
                {
                    return EventAddingCondition.NeedToExpandSourcePlaylist;
                }
            }
            else
            {
                if (playlistEventFound)
                {
                    return EventAddingCondition.NeedToExpandSourcePlaylistOrPlaylistEvents;
                }
                else
                {
                    return EventAddingCondition.Unconditional;
                }

            }
        }

        /// <summary>
        /// 이벤트 아이템 추가.
        /// </summary>
        /// <param name="sourceMaterialID"></param>
        /// <param name="method"></param>
        /// <returns></returns>
        public bool AddEvent(int sourceMaterialID, EventAddingMethod method)
        {
            PlaylistItem item = new PlaylistItem();
            item.Type = PlaylistItemType.Material;
            item.Id = sourceMaterialID;

            // Maps the UI method onto the database expand mode. An undefined enum value falls back
            // to a plain reference (Direct).
            switch (method)
            {
                case EventAddingMethod.Normal: item.ExpandMethod = PlaylistExpandMethod.Direct; break;
                case EventAddingMethod.ExpandSourcePlaylist: item.ExpandMethod = PlaylistExpandMethod.Expand; break;
                case EventAddingMethod.ExpandPlaylistEvents: item.ExpandMethod = PlaylistExpandMethod.Expand; break;
                default: item.ExpandMethod = PlaylistExpandMethod.Direct; break;
            }
            bool result = false;
            try
            {
                // Fetches the playlist again by id. A failing lookup or add is logged and reported
                // as false.
                result = m_dbMan.Playlist.Get(this.PlaylistID).EventList.Add(item);
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
            }
            return result;
        }

        /// <summary>
        /// 이벤트 아이템 삽입
        /// </summary>
        /// <param name="sourceMaterialID"></param>
        /// <param name="method"></param>
        /// <param name="index"></param>
        /// <returns></returns>
        public bool InsertEvent(int sourceMaterialID, EventAddingMethod method, int index)
        {
            PlaylistItem item = new PlaylistItem();
            item.Type = PlaylistItemType.Material;
            item.Id = sourceMaterialID;

            // Same mapping as AddEvent, so keep the two switches in step.
            switch (method)
            {
                case EventAddingMethod.Normal: item.ExpandMethod = PlaylistExpandMethod.Direct; break;
                case EventAddingMethod.ExpandSourcePlaylist: item.ExpandMethod = PlaylistExpandMethod.Expand; break;
                case EventAddingMethod.ExpandPlaylistEvents: item.ExpandMethod = PlaylistExpandMethod.Expand; break;
                default: item.ExpandMethod = PlaylistExpandMethod.Direct; break;
            }
            bool result = false;
            try
            {
                // index is passed through unchanged. Its meaning and range are up to
                // EventList.Insert.
                result = m_dbMan.Playlist.Get(this.PlaylistID).EventList.Insert(index, item);
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
            }
            return result;
        }
        #endregion // Idx, temporarily placed here
        #region Event object related methods

        /// <summary>
        /// 이 플레이리스트에 포함된 이벤트 리스트 가져오기.
        /// </summary>
        /// <returns></returns>
        public List<EventObject> GetEventList()
        {
            List<EventObject> eventList = new List<EventObject>();
            try
            {
                // Events whose Enable is not 1 are left out. No ordering is applied, so the list
                // comes back in query order, not by EventIndex.
                var query =
                    from KT_Event row in m_dbMan.Context.Event
                    where row.PlaylistID == this.PlaylistID
                    where row.Enable == 1
                    select row;
                foreach (var row in query)
                {
                    var eventObj = new EventObject(row);
                    eventList.Add(eventObj);
                }
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
            }
            return eventList;
        }

        /// <summary>
        /// 이벤트 아이템 가져오기
        /// </summary>
        /// <param name="index"></param>
        /// <returns></returns>
        public EventObject GetEvent(int index)
        {
            EventObject retEvent = null;
            try
            {
                // Matches the stored EventIndex, not the position in GetEventList. It does not
                // filter on Enable, so a disabled event can be returned.
                var query =
                    from KT_Event row in m_dbMan.Context.Event
                    where row.PlaylistID == this.PlaylistID
                    where row.EventIndex == index
                    select row;
                // Null when no event has that index. If several share it, the first one returned
                // is used.
                if (query.Any())
                {
                    retEvent = new EventObject(query.First());
                }
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
            }
            return retEvent;
        }
        #endregion // Event object related methods

        #region Primary methods

        /// <summary>
        /// Change the material name.
        /// </summary>
        /// <param name="newName"></param>
        /// <returns>Returns false if this method fails.</returns>
        public override bool Rename(string newName)
        {
            bool result = false;
            try
            {
                result = m_dbMan.Playlist.Get(this.PlaylistID).Rename(newName);
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
            }
            return result;
        }

        /// <summary>
        /// Copy this material to specified bin and returns copied material.
        /// </summary>
        /// <param name="binID"></param>
        /// <returns>Returns null if this method fails.</returns>
        public override MaterialObject Copy(int binID)
        {
            int materialID = -1;
            try
            {
                materialID = m_dbMan.Playlist.Get(PlaylistID).Copy(binID);
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
            }
            MaterialPlaylistObject createdPlaylist = null;
            if (materialID != -1)
            {
                createdPlaylist = MaterialManager.GetPlaylistObject(materialID);
            }
            return createdPlaylist;
        }

        /// <summary>
        /// Move this material to specified bin.
        /// </summary>
        /// <param name="binID"></param>
        /// <returns>Returns false if this method fails.</returns>
        public override bool Move(int binID)
        {
            bool result = false;
            try
            {
                result = m_dbMan.Playlist.Get(this.PlaylistID).Move(binID);
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
            }
            return result;
        }

        /// <summary>
        /// Delete this material to recycle bin.<br/>
        /// If isForceDelete is true, delete forcibly it from database.
        /// </summary>
        /// <param name="isForceDelete"></param>
        /// <returns>Returns false if this method fails.</returns>
        public override bool Delete(bool isForceDelete)
        {
            bool result = false;
            try
            {
                // True removes the playlist outright. False sends it to the recycle bin, where
                // Restore can bring it back.
                if (isForceDelete)
                {
                    result = m_dbMan.Playlist.Get(this.PlaylistID).ForceDelete();
                }
                else
                {
                    result = m_dbMan.Playlist.Get(this.PlaylistID).Delete();
                }
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
            }
            return result;
        }

        /// <summary>
        /// Check if there is any restore conflict.
        /// </summary>
        /// <returns>Returns false if this method fails.</returns>
        public override bool CheckRestoreConflict()
        {
            bool result = false;
            try
            {
                result = m_dbMan.Playlist.Get(this.PlaylistID).CheckRestoreConflict();
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
            }
            return result;
        }

        /// <summary>
        /// Restore this material from recycle bin.
        /// </summary>
        /// <returns>Returns false if this method fails.</returns>
        public override bool Restore()
        {
            bool result = false;
            try
            {
                result = m_dbMan.Playlist.Get(this.PlaylistID).Restore();
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
            }
            return result;
        }

        /// <summary>
        /// Change the locking status to locked.
        /// </summary>
        /// <returns>Returns false if this method fails.</returns>
        public override bool Lock()
        {
            bool result = false;
            try
            {
                result = m_dbMan.Playlist.Get(this.PlaylistID).Lock();
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
            }
            return result;
        }

        /// <summary>
        /// Change the locking status to unlocked.
        /// </summary>
        /// <returns>Returns false if this method fails.</returns>
        public override bool Unlock()
        {
            bool result = false;
            try
            {
                result = m_dbMan.Playlist.Get(this.PlaylistID).Unlock();
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
            }
            return result;
        }

        #endregion // Primary methods

        #endregion // Public Methods
    }

}
