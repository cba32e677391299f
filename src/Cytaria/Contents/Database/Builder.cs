using System;
using System.Collections;
using System.Reflection;

namespace Cytaria.Contents.Database
{
    /// <summary>
    ///   Base class derived by any-named Builder class (i.e. clip builder) to provide a framework
    ///   for the event 'builder' and a producer of a helper (altered to this for linq dataquery
    ///   result).
    /// </summary>
    public abstract class Builder : Base
    {
        /// <summary>
        /// Guards every read and write of Cache; Get, Clear and Remove all take it.
        /// </summary>
        private readonly object _syncObject = new object();

        protected Builder()
        {
            // Throws before Cache exists, so no Builder is ever constructed against uninitialized
            // managers.
            if (!IsInitialized)
            {
                throw new Exception("failed to initialize Builder class");
            }

            Cache = new Hashtable();
        }

        private Hashtable Cache { get; set; }

        internal void Clear()
        {
            lock (_syncObject)
            {
                // Disposes cached helpers that implement IDisposable before dropping them. Remove
                // below drops entries without disposing.
                foreach (var value in Cache.Values)
                {
                    var target = value as IDisposable;
                    if (target != null)
                    {
                        target.Dispose();
                    }
                }
                Cache.Clear();
            }
        }

        /// <summary>
        /// As a struct, the key compares by field values, so the same id under two helper types
        /// gives two separate cache entries.
        /// </summary>
        private struct CacheKey
        {
            internal int Id { private get; set; }
            internal Type Type { private get; set; }

            /// <summary>
            /// The getters are private, so Remove matches entries by id through this method, across
            /// all types.
            /// </summary>
            internal bool HasId(int id)
            {
                return Id == id;
            }
        }

        /// <summary>
        ///   Gets a helper object appearing as like as an entity reffered by the specified key in
        ///   entity framework.
        /// </summary>
        /// <remarks>
        ///   This function internally refers a database connection to get an entity specified by
        ///   a key in the specified entity framework. The only way to make an entity object (after
        ///   the initial 'loodedOn') is to call this method regardless of the parent object reference
        ///   exists or not.
        /// </remarks>
        /// <param name="id">The key of an entity.</param>
        /// <param name="cached"> A flag if an object is Loaded from memory</param>
        /// <returns>
        ///   A helper object if an entity associated with an ID at the specified database entity
        ///   framework is found; otherwise null reference.
        /// </returns>
        internal T Get<T>(int id, out bool cached) where T : Helper
        {
            var key = new CacheKey {Id = id, Type = typeof(T)};
            cached = false;
            // Ids of zero or below never hit the cache and return null, with cached left false.
            if (id <= 0) return default(T);

            lock (_syncObject)
            {
                if (Cache.Contains(key))
                {
                    cached = true;
                    return (T)Cache[key];
                }

                // Passing true allows a non-public constructor, which Helper subclasses have.
                var obj = Activator.CreateInstance(typeof(T), true);
                // T must declare a non-public instance Initialize(int) that returns the instance.
                // If it is absent, null is returned and nothing is cached.
                var info = typeof(T).GetMethod("Initialize", BindingFlags.NonPublic | BindingFlags.Instance);
                if (info == null) return default(T);

                var result = (T)info.Invoke(obj, new object[] {id});
                Cache.Add(key, result);

                return result;
            }
        }


        /// <summary>
        ///   Remove a helper object from cache if it is stored in
        /// </summary>
        /// <remarks>
        ///   This function is made for EventCollector only
        /// </remarks>
        internal void Remove(int id)
        {
            if (id <= 0) return;

            lock (_syncObject)
            {
                // Keys are collected first because removing from a Hashtable while enumerating its
                // Keys throws.
                var keys = new ArrayList();
                foreach (CacheKey key in Cache.Keys)
                {
                    if (key.HasId(id))
                    {
                        keys.Add(key);
                    }
                }
                foreach (var key in keys)
                {
                    Cache.Remove(key);
                }
            }
        }
    }
}
