using Cytaria.Contents;
using Cytaria.Contents.Database;
using System;

namespace Cytaria.UI.Graphics
{
    // The contents database manager, not the UI core's Cytaria.UI.Manager of the enclosing namespace.
    using Manager = Cytaria.Contents.Manager;

    /// <summary>
    /// Wraps one KT_Event row. Equality and hashing use only the event id.
    /// </summary>
    public class EventObject : IEquatable<EventObject>
    {
        readonly int m_EventID = -1;
        readonly KT_Event m_KT_Event;
        static readonly Manager m_dbMan = Manager.Instance;

        public EventObject(KT_Event _event)
        {
            m_KT_Event = _event;
            m_EventID = _event.EventID;
        }

        #region Properties
        /// <summary>
        /// Get the event id.
        /// </summary>
        public int EventID
        {
            get { return m_KT_Event.EventID; }
        }

        /// <summary>
        /// Event name.
        /// </summary>
        public string EventName
        {
            get
            {
                return m_KT_Event.EventName;
            }
        }


        /// <summary>
        /// Get the playlist id.
        /// </summary>
        public int PlaylistID
        {
            get { return m_KT_Event.PlaylistID; }
        }

        /// <summary>
        /// Get the source material id.
        /// </summary>
        public int SourceMaterialID
        {
            get
            {
                // -1 stands for an event with no source material. CanAddEvent passes this value
                // straight to the material lookup.
                if (m_KT_Event.SourceMaterialID.HasValue)
                {
                    return m_KT_Event.SourceMaterialID.Value;
                }
                else
                {
                    return -1;
                }
            }
        }

        /// <summary>
        /// Get the mark-in position on timeline (unit: frame number).
        /// </summary>
        public long? MarkInFrame
        {
            get { return m_KT_Event.MarkInFrame; }
        }

        /// <summary>
        /// Get the mark-out position on timeline (unit: frame number).
        /// </summary>
        public long? MarkOutFrame
        {
            get
            {
                // Null unless both mark-in and play length are set. For example, 100 and 250 give
                // 350.
                long? markIn = this.MarkInFrame;
                long? markL = this.PlayLength;
                return (markIn != null && markL != null) ? (markIn + markL) : null;
            }
        }

        /// <summary>
        /// Get the play length.
        /// </summary>
        public long? PlayLength
        {
            get { return m_KT_Event.PlayLength; }
        }

        /// <summary>
        /// Get/Set the frame number of thumbnail.
        /// </summary>
        public long? ThumbnailFrame
        {
            get { return m_KT_Event.ThumbnailFrame; }
            set { m_KT_Event.ThumbnailFrame = value; }
        }

        /// <summary>
        /// Check whether this object exists in relative database or not.<br/>
        /// If this object has been deleted from the database, returns false.
        /// </summary>
        public bool Exists
        {
            get
            {
                // Uses the id captured at construction. False when the lookup returns null or a
                // different id.
                return this.Equals(Graphics.EventManager.GetEventObject(m_EventID));
            }
        }
        #endregion // Properties

        #region Public Methods

        #region Primary methods

        /// <summary>
        /// Change the event name.
        /// </summary>
        /// <param name="newName"></param>
        /// <returns>Returns false if this method fails.</returns>
        public bool Rename(string newName)
        {
            bool result = false;
            try
            {
                result = m_dbMan.Event.Get(EventID).Rename(newName);
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
            }
            return result;
        }



        /// <summary>
        /// Delete this event.<br/>
        /// Currently disabled; always returns false.
        /// </summary>
        /// <returns></returns>
        public bool Delete()
        {
            return false;
        }

        /// <summary>
        /// Move a playlist item to the specific index of item arrangement.
        /// </summary>
        /// <param name="index"></param>
        /// <returns></returns>
        public bool Move(int index)
        {
            bool result = false;
            try
            {
                result = m_dbMan.Event.Get(EventID).Move(index);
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
        /// Set the index of mark-in/mark-out.
        /// </summary>
        /// <param name="inFrame"></param>
        /// <param name="outFrame"></param>
        /// <returns>Returns false if this method fails.</returns>
        public bool MarkInOut(long inFrame, long outFrame)
        {
            bool result = false;
            // Frames must strictly increase. Equal or reversed frames return false without
            // touching the database.
            if (inFrame < outFrame)
            {
                try
                {
                    result = m_dbMan.Event.Get(EventID).MarkInOut(inFrame, outFrame);
                }
                catch (Exception e)
                {
                    Console.WriteLine(e.Message);
                }
            }
            return result;
        }

        /// <summary>
        /// Expand this event item.
        /// </summary>
        /// <returns></returns>
        public bool Extract()
        {
            bool result = false;
            try
            {
                // Goes through the database event. Failures are logged and give false.
                result = m_dbMan.Event.Get(EventID).Extract();
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
            }
            return result;
        }
        #endregion // Secondary methods

        #region Operators

        public bool Equals(EventObject eventObject)
        {
            if (eventObject == null) return false;
            if (ReferenceEquals(this, eventObject)) return true;
            // Hash codes are event ids, so this check and the last line agree.
            if (this.GetHashCode() != eventObject.GetHashCode()) return false;

            return this.EventID == eventObject.EventID;
        }

        public override bool Equals(Object obj)
        {
            return this.Equals(obj as EventObject);
        }

        public override int GetHashCode()
        {
            return this.EventID;
        }

        #endregion // Operators

        #endregion // Public Methods
    }
}
