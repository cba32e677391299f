using Cytaria.Contents;
using Cytaria.Contents.Database;
using System;

namespace Cytaria.UI.Graphics
{
    /// <summary>
    /// Clip-type material: pairs the material row with its KT_Clip row. Every edit re-reads the
    /// clip from the database by ClipID and casts it to Material, so these calls do not update the
    /// cached rows.
    /// </summary>
    public class MaterialClipObject : MaterialObject
    {
        readonly KT_Clip m_KT_Clip;
        readonly ClipPropertyObject m_clipProperty;

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="material"></param>
        /// <param name="clip"></param>
        public MaterialClipObject(KT_Material material, KT_Clip clip) : base(material)
        {
            m_KT_Clip = clip;
            // Built once from the media id at construction and not rebuilt afterwards.
            m_clipProperty = new ClipPropertyObject(clip.MediaID);
        }

        #region Properties

        /// <summary>
        /// Get the type of this material object.
        /// </summary>
        public override MaterialClassType MaterialType
        {
            get { return MaterialClassType.Clip; }
        }

        /// <summary>
        /// Get clip id.
        /// </summary>
        public int ClipID
        {
            get { return m_KT_Clip.ClipID; }
        }

        /// <summary>
        /// Get media id.
        /// </summary>
        public int MediaID
        {
            get { return m_KT_Clip.MediaID; }
        }

        /// <summary>
        /// Get the clip id of source material if this clip is sub-clip, otherwise returns null.<br/>
        /// If a sub clip, represents the Clip-ID of its parent clip.
        /// </summary>
        public int? SourceClipID
        {
            get { return m_KT_Clip.SourceClipID; }
        }

        /// <summary>
        /// Get the mark-in position on timeline (unit: frame number).
        /// </summary>
        public long? MarkInFrame
        {
            get { return m_KT_Clip.MarkInFrame; }
        }

        /// <summary>
        /// Get the mark-out position on timeline (unit: frame number).
        /// </summary>
        public long? MarkOutFrame
        {
            get
            {
                // Derived from mark-in plus play length, not stored. For example, mark-in 100 and
                // length 250 give mark-out 350. With no mark-in there is no mark-out, even when a
                // length exists.
                long? markIn = this.MarkInFrame;
                long markL = this.PlayLength;
                return (markIn == null) ? null : markIn + markL;
            }
        }

        /// <summary>
        /// Get/Set the timecode source.
        /// </summary>
        public TimeCodeSource TimecodeSource
        {
            get
            {
                // Returned when the database read fails.
                TimeCodeSource tcSource = TimeCodeSource.Unknown;
                try
                {
                    tcSource = m_dbMan.Clip.Get(ClipID).TimeCodeSource;
                }
                catch (Exception e)
                {
                    Console.WriteLine(e.Message);
                }
                return tcSource;
            }
            set
            {
                try
                {
                    // Written to the database clip. Errors are only logged, so the caller gets no
                    // signal.
                    m_dbMan.Clip.Get(ClipID).SetTimeCodeSource(value);
                }
                catch (Exception e)
                {
                    Console.WriteLine(e.Message);
                }
            }
        }

        /// <summary>
        /// Get the property of this video clip.
        /// </summary>
        public ClipPropertyObject Property
        {
            get { return m_clipProperty; }
        }

        #endregion // Properties

        #region Public Methods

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
                result = m_dbMan.Clip.Get(ClipID).Rename(newName);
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
            // -1 marks failure. It stays -1 if Copy throws, and then null is returned without a
            // lookup.
            int materialID = -1;
            try
            {
                materialID = m_dbMan.Clip.Get(ClipID).Copy(binID);
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
            }
            MaterialClipObject clip = null;
            if (materialID != -1)
            {
                // The copy is fetched through the manager so the returned wrapper holds the new
                // row.
                clip = MaterialManager.GetClipObject(materialID);
            }
            return clip;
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
                result = m_dbMan.Clip.Get(ClipID).Move(binID);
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
                // True removes the row outright. False moves it to the recycle bin, where Restore
                // can bring it back.
                if (isForceDelete)
                {
                    result = m_dbMan.Clip.Get(ClipID).ForceDelete();
                }
                else
                {
                    result = m_dbMan.Clip.Get(ClipID).Delete();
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
                result = m_dbMan.Clip.Get(ClipID).CheckRestoreConflict();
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
                result = m_dbMan.Clip.Get(ClipID).Restore();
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
                result = m_dbMan.Clip.Get(ClipID).Lock();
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
                result = m_dbMan.Clip.Get(ClipID).Unlock();
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
            }
            return result;
        }

        #endregion // Primary methods

        #region Secondary methods

        /// <summary>
        /// Set the mark-in/mark-out position of video clip, unit: frame number on timeline.
        /// </summary>
        /// <param name="inFrame"></param>
        /// <param name="outFrame"></param>
        /// <returns>Returns false if this method fails.</returns>
        public bool MarkInOut(long inFrame, long
            outFrame)
        {
            bool result = false;
            try
            {
                result = m_dbMan.Clip.Get(ClipID).MarkInOut(inFrame, outFrame);
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
            }
            return result;
        }

        /// <summary>
        /// Create a new sub clip object by the input parameters.
        /// </summary>
        /// <param name="subClipName"></param>
        /// <param name="markInFrame"></param>
        /// <param name="markOutFrame"></param>
        /// <returns>
        /// Returns null if this method fails.
        /// </returns>
        public MaterialClipObject CreateSubClip(string subClipName, long markInFrame, long markOutFrame)
        {
            int createdMaterialID = -1;
            try
            {
                // The database call takes a start and a length, so the length is derived. For
                // example, mark-in 100 and mark-out 400 create a 300-frame sub-clip. The sub-clip
                // goes into this clip's bin.
                createdMaterialID = m_dbMan.Clip.Create(ClipID, subClipName, BinID, markInFrame, markOutFrame - markInFrame);
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
            }
            MaterialClipObject materialObj = null;
            if (createdMaterialID != -1)
            {
                // Same -1 convention as Copy: null is returned unless a material id was created.
                materialObj = MaterialManager.GetClipObject(createdMaterialID);
            }
            return materialObj;
        }

        #endregion // Secondary methods

        #endregion // Public Methods
    }

}
