using Cytaria.Contents;
using Cytaria.Contents.Database;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Cytaria.UI.Graphics
{
    // The contents database manager, not the UI core's Cytaria.UI.Manager of the enclosing namespace.
    using Manager = Cytaria.Contents.Manager;

    /// <summary>
    /// Wraps one KT_Material row for the UI. Subclasses add the clip or playlist row and send edits
    /// through the shared database Manager. Equality and hashing rest only on the material id.
    /// </summary>
    public abstract class MaterialObject : IEquatable<MaterialObject>
    {
        /// <summary>
        /// Kept apart from the wrapped row, and Exists looks up by this value.
        /// </summary>
        readonly int m_MaterialID = -1;
        readonly KT_Material m_KT_Material;
        protected static Manager m_dbMan = Manager.Instance;

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="material"></param>
        public MaterialObject(KT_Material material)
        {
            m_KT_Material = material;
            m_MaterialID = material.MaterialID;
        }

        #region Properties

        /// <summary>
        /// Get the KT_Material object.
        /// </summary>
        public KT_Material KT_Material
        {
            get { return m_KT_Material; }
        }

        /// <summary>
        /// Get the type of this material object.
        /// </summary>
        public virtual MaterialClassType MaterialType
        {
            // Subclasses override this. CanAddEvent in the playlist subclass branches on it.
            get { return MaterialClassType.Unknown; }
        }

        /// <summary>
        /// Get the material id.
        /// </summary>
        public int MaterialID
        {
            get { return m_KT_Material.MaterialID; }
        }

        /// <summary>
        /// Get the name of material.
        /// </summary>
        public string MaterialName
        {
            get { return m_KT_Material.MaterialName; }
        }

        /// <summary>
        /// Get the id of bin which the material belongs to.
        /// </summary>
        public int BinID
        {
            get { return m_KT_Material.BinID; }
        }

        /// <summary>
        /// Get the playlength.
        /// </summary>
        public long PlayLength
        {
            get { return m_KT_Material.PlayLength; }
        }

        /// <summary>
        /// Get the date of creation.
        /// </summary>
        public DateTime CreateDate
        {
            get { return m_KT_Material.CreateDate; }
        }

        /// <summary>
        /// Get the date of update.
        /// </summary>
        public DateTime UpdateDate
        {
            get { return m_KT_Material.UpdateDate; }
        }

        /// <summary>
        /// Get the locking status.
        /// </summary>
        public byte LockStatus
        {
            get { return m_KT_Material.Lock; }
        }

        /// <summary>
        /// Get/Set the frame number of thumbnail.
        /// </summary>
        public long ThumbnailFrame
        {
            get { return m_KT_Material.ThumbnailFrame; }
            set { m_KT_Material.ThumbnailFrame = value; }
        }

        /// <summary>
        /// Get the flag status of recycle.
        /// </summary>
        public byte RecycleFlag
        {
            get { return m_KT_Material.RecycleFlag; }
        }

        /// <summary>
        /// Get the pairing material.
        /// </summary>
        public int? PairingID
        {
            get { return m_KT_Material.PairingID; }
        }

        /// <summary>
        /// Check whether this object exists in relative database or not.<br/>
        /// If this object has been deleted from the database, returns false.
        /// </summary>
        public bool Exists
        {
            get
            {
                // True only while the manager returns an object with the same material id. A null
                // lookup gives false through Equals.
                return this.Equals(MaterialManager.GetMaterialObject(m_MaterialID));
            }
        }

        public TimeCode TimeCode
        {
            // Reads a fresh Material from the database on every access rather than using the
            // cached row.
            get { return new TimeCode(m_dbMan.Material.Get(m_MaterialID)); }
        }
        public long? TimecodeFrame
        {
            get { return m_KT_Material.TimecodeFrame; }
            set { m_KT_Material.TimecodeFrame = value; }
        }
        public byte? TimecodeMode
        {
            get { return m_KT_Material.TimecodeMode; }
            set { m_KT_Material.TimecodeMode = value; }
        }

        public string Tag
        {
            get
            {
                // Read through the database Material each time. Any failure is written to the
                // console and the getter returns null, so null can mean no tag or a failed read.
                try
                {
                    return m_dbMan.Material.Get(MaterialID).Tag();
                }
                catch (Exception e)
                {
                    Console.WriteLine(e.Message);
                }
                return null;
            }
            set
            {
                // Failures are only logged, so a caller cannot tell whether the tag was stored.
                try
                {
                    m_dbMan.Material.Get(MaterialID).Tag(value);
                }
                catch (Exception e)
                {
                    Console.WriteLine(e.Message);
                }
            }
        }

        #endregion // Properties

        #region Public Methods

        #region Primary methods

        /// <summary>
        /// Change the material name.
        /// </summary>
        /// <param name="newName"></param>
        /// <returns>Returns false if this method fails.</returns>
        public abstract bool Rename(string newName);

        /// <summary>
        /// Copy this material to specified bin and returns copied material.
        /// </summary>
        /// <param name="binID"></param>
        /// <returns>Returns null if this method fails.</returns>
        public abstract MaterialObject Copy(int binID);

        /// <summary>
        /// Move this material to specified bin.
        /// </summary>
        /// <param name="binID"></param>
        /// <returns>Returns false if this method fails.</returns>
        public abstract bool Move(int binID);

        /// <summary>
        /// Delete this material to recycle bin.<br/>
        /// If isForceDelete is true, delete forcibly it from database.
        /// </summary>
        /// <param name="isForceDelete"></param>
        /// <returns>Returns false if this method fails.</returns>
        public abstract bool Delete(bool isForceDelete);

        /// <summary>
        /// Check if there is any restore conflict.
        /// </summary>
        /// <returns>Returns false if this method fails.</returns>
        public abstract bool CheckRestoreConflict();

        /// <summary>
        /// Restore this material from recycle bin.
        /// </summary>
        /// <returns>Returns false if this method fails.</returns>
        public abstract bool Restore();

        /// <summary>
        /// Change the locking status to locked.
        /// </summary>
        /// <returns>Returns false if this method fails.</returns>
        public abstract bool Lock();

        /// <summary>
        /// Change the locking status to unlocked.
        /// </summary>
        /// <returns>Returns false if this method fails.</returns>
        public abstract bool Unlock();

        #endregion // Primary methods

        #region Secondary methods

        /// <summary>
        /// Get a KT_Playlist List which contains this material information.<br/>
        /// Represents the playlist list belongs to this material as event owner.
        /// </summary>
        /// <param name="recycleFlag"></param>
        /// <returns></returns>
        public List<MaterialPlaylistObject> GetPlaylistListAsEventOwner(bool recycleFlag)
        {
            // Returned even on failure. If the query throws partway, the playlists added so far
            // are kept.
            List<MaterialPlaylistObject> playlistList = new List<MaterialPlaylistObject>();
            try
            {
                // Joins playlists to events that use this material as their source. The filter
                // compares the playlist's own recycle state (RecycleFlag 1) with recycleFlag.
                // There is one result per matching event, so a playlist that holds this material
                // twice appears twice.
                var query =
                    from KT_Playlist pRow in m_dbMan.Context.Playlist
                    from KT_Event eRow in m_dbMan.Context.Event
                    where
                    eRow.SourceMaterialID == this.MaterialID
                    && pRow.PlaylistID == eRow.PlaylistID
                    && (pRow.Material.RecycleFlag == 1) == recycleFlag
                    select new { pRow, eRow };
                foreach (var row in query)
                {
                    var materialObj = new MaterialPlaylistObject(row.pRow.Material, row.pRow);
                    playlistList.Add(materialObj);
                }
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
            }
            return playlistList;
        }

        /// <summary>
        /// Is this material pairing to other material.
        /// </summary>
        /// <param name="pairingMaterialID"></param>
        /// <returns>Returns false if this method fails.</returns>
        public bool Pairing(int pairingMaterialID)
        {
            bool result = false;
            try
            {
                // Both materials are fetched from the database. A lookup that throws is logged and
                // the method returns false.
                Material target = m_dbMan.Material.Get(pairingMaterialID);
                result = m_dbMan.Material.Get(MaterialID).Pairing(target);
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
            }
            return result;
        }

        /// <summary>
        /// Unpair to the pairing material.
        /// </summary>
        /// <returns>Returns false if this method fails.</returns>
        public bool ReleasePairing()
        {
            bool result = false;
            try
            {
                result = m_dbMan.Material.Get(MaterialID).ReleasePairing();
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
            }
            return result;
        }

        #endregion // Secondary methods

        #region Operators

        public bool Equals(MaterialObject materialObject)
        {
            if (materialObject == null) return false;
            if (ReferenceEquals(this, materialObject)) return true;
            // Hash codes are the material ids, so this early exit and the final comparison test
            // the same thing.
            if (this.GetHashCode() != materialObject.GetHashCode()) return false;

            return this.MaterialID == materialObject.MaterialID;
        }

        public override bool Equals(Object obj)
        {
            return this.Equals(obj as MaterialObject);
        }

        public override int GetHashCode()
        {
            // Equal objects share a material id, so this stays consistent with Equals.
            return this.MaterialID;
        }

        #endregion // Operators

        #endregion // Public Methods
    }
}
