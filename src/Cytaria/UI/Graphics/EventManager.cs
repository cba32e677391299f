/*
 * Provides static lookups over the Event table of the shared contents database, wrapping each row
 * in an EventObject. Both methods log any exception and swallow it rather than letting it reach
 * the caller.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Cytaria.Contents;

namespace Cytaria.UI.Graphics
{
    // The contents database manager, not the UI core's Cytaria.UI.Manager of the enclosing namespace.
    using Manager = Cytaria.Contents.Manager;

    public class EventManager
    {
        private static readonly Manager m_dbMan = Manager.Instance;

        public static List<EventObject> GetEventList()
        {
            List<EventObject> list = new List<EventObject>();

            try
            {
                // Only rows whose Enable is 1 are returned; other rows are skipped.
                foreach (KT_Event row in from row in m_dbMan.Context.Event.Cast<KT_Event>().Where(row => row.Enable == 1)
                                         select row)
                {
                    EventObject eventObj = new EventObject(row);
                    list.Add(eventObj);
                }
            }
            catch (Exception e)
            {
                // An error during enumeration leaves the list holding the events added before it.
                Console.WriteLine(e.Message);
            }

            return list;
        }

        public static EventObject GetEventObject(int eventID)
        {
            EventObject obj = null;

            try
            {
                var tmp = from row in m_dbMan.Context.Event.Cast<KT_Event>()
                          where row.EventID == eventID
                          select row;

                if (tmp.Any())
                {
                    // When several rows share the ID, the first one the query yields is used.
                    obj = new EventObject(tmp.First());
                }
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
            }

            // The result is null when no row matches or the query failed, so callers must check
            // for it.
            return obj;
        }
    }
}
