/*
 * Wraps a LINQ to SQL data context for one connection string. The constructor opens the database,
 * creating and seeding it when it is missing, and sets IsInitialized only when that succeeds. Each
 * list-returning table property, Insert, InsertAll, Delete, DeleteAll, ExecuteCommand and
 * SubmitChanges checks IsInitialized and takes the static SyncObject lock, which all instances
 * share and which Lock exposes. The public insert and delete methods queue changes through private
 * helpers and then call SubmitChanges, which runs each submit in its own transaction and
 * disconnects or connects external references around it. A duplicate key makes SubmitChanges
 * replace the whole inner context and set _isRetry, which Insert reads to queue its entity again.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq;
using System.Reflection;
using System.Threading;
using Ionic.Zip;
using Third.Common;
using static Third.Common.Logger;
using Cytaria.Contents.Tools;

namespace Cytaria.Contents
{
    /// <summary>
    ///  the database model
    /// </summary>
    public sealed class KtDataContext : IDisposable
    {
        /// <summary>
        ///  the number of database connection retries
        /// </summary>
        private static readonly int DatabaseConnectRetryCount = 1;

        /// <summary>
        ///  the time to wait between retries for the database
        /// </summary>
        private static readonly int RetryWaitTime = 1;

        /// <summary>
        ///  a shared object
        /// </summary>
        private static readonly object SyncObject = new object();

        /// <summary>
        ///  the database connection string
        /// </summary>
        private readonly string _connectionString;

        /// <summary>
        ///  the database model
        /// </summary>
        private KTDataContext _ktDataContext;

        /// <summary>
        ///  whether to retry transaction
        /// </summary>
        private bool _isRetry;

        /// <summary>
        ///  whether it is initialized
        /// </summary>
        public bool IsInitialized;
        /// <summary>
        ///  the database constructor
        /// </summary>
        /// <param name="connection"> the database connection string </param>
        public KtDataContext(string connection)
        {
            // IsInitialized starts false and is set true only at the end of the constructor, so
            // every early return below leaves an instance whose members refuse to work and log a
            // warning instead.
            IsInitialized = false;

            // A null or empty connection returns before _connectionString is stored or any context
            // is built, so _ktDataContext stays null.
            if (string.IsNullOrEmpty(connection))
            {
                return;
            }

            _connectionString = connection;

            // When this check fails the constructor returns with _connectionString set but no
            // context created; both arguments are 1 here.
            if (!Utils.CheckNetworkInterfaces(RetryWaitTime, DatabaseConnectRetryCount))
            {
                return;
            }

            // The inner context is created only after the checks above, so _ktDataContext is null
            // whenever the constructor returned earlier.
            _ktDataContext = new KTDataContext(_connectionString);

            // check the database is initialized
            var isDatabaseExists = false;

            // With DatabaseConnectRetryCount at 1 the loop runs once: one DatabaseExists check,
            // and on failure one log line and a 1 ms sleep, since Thread.Sleep takes milliseconds;
            // the loop then ends and creation is tried.
            for (var i = 0; i < DatabaseConnectRetryCount; ++i)
            {
                if (_ktDataContext.DatabaseExists())
                {
                    isDatabaseExists = true;

                    break;
                }

                // The attempt number is logged counting from 1, so the single pass logs
                // "Retrying... 1".
                Process.Info("[FAILED] connect the database ({0}). Retrying... {1}", connection, i + 1);

                Thread.Sleep(RetryWaitTime);
            }

            // Reached only when no check found the database, so an existing database is never
            // recreated or reseeded.
            if (!isDatabaseExists)
            {
                // Checking again after CreateDatabase catches a creation that did not leave a
                // reachable database; the constructor then returns with IsInitialized still false.
                _ktDataContext.CreateDatabase();

                // check the database is created
                if (!_ktDataContext.DatabaseExists())
                {
                    Process.Error("[FAILED] connect the database ({0})", connection);

                    return;
                }

                Process.Info("Created database {0}", connection);

                // Seeding uses the inner context's own SubmitChanges rather than this class's,
                // because IsInitialized is still false here and the wrapper's SubmitChanges would
                // refuse and return false. The version row and the Default bin are queued
                // together, so both go out in one submit.
                try
                {
                    // initialize database for the first time
                    _ktDataContext.KT_Version.InsertOnSubmit(new KT_Version { Timestamp = DateTime.Now, VersionStr = Manager.SupportVersion });
                    _ktDataContext.KT_Bin.InsertOnSubmit(new KT_Bin { FolderName = "Default" });
                    _ktDataContext.SubmitChanges();
                }
                catch (Exception e)
                {
                    Process.Error("[FAILED] initialize new database {0}. {1}", connection, e.ToString());

                    // On a seeding failure the newly created database is deleted, so the next
                    // construction with this connection finds no database and runs creation and
                    // seeding again rather than opening a half-seeded one.
                    _ktDataContext.DeleteDatabase();

                    return;
                }
            }

            // Reached only when the database already existed, or was created and seeded without
            // error.
            IsInitialized = true;
        }

        /// <summary>
        ///  the database lock object
        /// </summary>
        public static object Lock
        {
            // Returns the static SyncObject, so code outside this class can serialize its own work
            // with the database calls of every instance; it is one object for all instances, not
            // one per connection. Monitor locks are reentrant, so a thread already holding it can
            // still call members here that lock it again.
            get { return SyncObject; }
        }

        /// <summary>
        ///  the audio info table in database model
        /// </summary>
        public List<KT_AudioInfo> AudioInfo
        {
            get
            {
                // An uninitialized database yields a fresh empty list rather than null, so callers
                // get the same result as from an empty table and can tell the two apart only
                // through IsInitialized.
                if (!IsInitialized)
                {
                    Process.Warn("The database isn't initialized.");

                    return new List<KT_AudioInfo>();
                }

                lock (SyncObject)
                {
                    // ToList runs the query while the lock is held and returns a new list, so the
                    // caller can enumerate the rows after the lock is released; each read of the
                    // property queries again and builds another list.
                    return CQuery<KT_AudioInfo>.Table(_ktDataContext).ToList();
                }
            }
        }

        /// <summary>
        ///  the bin table in database model
        /// </summary>
        public List<KT_Bin> Bin
        {
            get
            {
                if (!IsInitialized)
                {
                    Process.Warn("The database isn't initialized.");
                    return new List<KT_Bin>();
                }

                lock (SyncObject)
                {
                    // collect bins, skip the user folders 
                    return CQuery<KT_Bin>.Table(_ktDataContext).Where(obj =>
                        obj.FolderType != 9).ToList();
                }
            }
        }

        /// <summary>
        ///  the clip table in database model
        /// </summary>
        public List<KT_Clip> Clip
        {
            get
            {
                if (!IsInitialized)
                {
                    Process.Warn("The database isn't initialized.");
                    return new List<KT_Clip>();
                }

                lock (SyncObject)
                {
                    return CQuery<KT_Clip>.Table(_ktDataContext).ToList();
                }
            }
        }

        /// <summary>
        ///  the event table in database model
        /// </summary>
        public List<KT_Event> Event
        {
            get
            {
                if (!IsInitialized)
                {
                    Process.Warn("The database isn't initialized.");
                    return new List<KT_Event>();
                }

                lock (SyncObject)
                {
                    return CQuery<KT_Event>.Table(_ktDataContext).ToList();
                }
            }
        }

        /// <summary>
        ///  the event_prop_effect table in database model
        /// </summary>
        public List<KT_EventPropEffect> EventPropEffect
        {
            get
            {
                if (!IsInitialized)
                {
                    Process.Warn("The database isn't initialized.");
                    return new List<KT_EventPropEffect>();
                }

                lock (SyncObject)
                {
                    return CQuery<KT_EventPropEffect>.Table(_ktDataContext).ToList();
                }
            }
        }

        /// <summary>
        ///  the event_prop_fade table in database model
        /// </summary>
        public List<KT_EventPropFade> EventPropFade
        {
            get
            {
                if (!IsInitialized)
                {
                    Process.Warn("The database isn't initialized.");
                    return new List<KT_EventPropFade>();
                }

                lock (SyncObject)
                {
                    return CQuery<KT_EventPropFade>.Table(_ktDataContext).ToList();
                }
            }
        }

        /// <summary>
        ///  the material table in database model
        /// </summary>
        public List<KT_Material> Material
        {
            get
            {
                if (!IsInitialized)
                {
                    Process.Warn("The database isn't initialized.");
                    return new List<KT_Material>();
                }

                lock (SyncObject)
                {
                    // collect material common part, except discarded materials
                    return CQuery<KT_Material>.Table(_ktDataContext).Where(obj =>
                        obj.Condition != (int)Database.MaterialCondition.Invisible).ToList();
                }
            }
        }

        /// <summary>
        ///  the media table in database model
        /// </summary>
        public List<KT_Media> Media
        {
            get
            {
                if (!IsInitialized)
                {
                    Process.Warn("The database isn't initialized.");
                    return new List<KT_Media>();
                }

                lock (SyncObject)
                {
                    return CQuery<KT_Media>.Table(_ktDataContext).ToList();
                }
            }
        }

        /// <summary>
        ///  the playlist table in database model
        /// </summary>
        public List<KT_Playlist> Playlist
        {
            get
            {
                if (!IsInitialized)
                {
                    Process.Warn("The database isn't initialized.");
                    return new List<KT_Playlist>();
                }

                lock (SyncObject)
                {
                    return CQuery<KT_Playlist>.Table(_ktDataContext).ToList();
                }
            }
        }

        /// <summary>
        ///  the prop_avi table in database model
        /// </summary>
        public List<KT_PropAVI> PropAvi
        {
            get
            {
                if (!IsInitialized)
                {
                    Process.Warn("The database isn't initialized.");
                    return new List<KT_PropAVI>();
                }

                lock (SyncObject)
                {
                    return CQuery<KT_PropAVI>.Table(_ktDataContext).ToList();
                }
            }
        }

        /// <summary>
        ///  the prop_gf table in database model
        /// </summary>
        public List<KT_PropGf> PropGf
        {
            get
            {
                if (!IsInitialized)
                {
                    Process.Warn("The database isn't initialized.");

                    return new List<KT_PropGf>();
                }

                lock (SyncObject)
                {
                    return CQuery<KT_PropGf>.Table(_ktDataContext).ToList();
                }
            }
        }

        /// <summary>
        ///  the prop_mpeg table in database model
        /// </summary>
        public List<KT_PropMpeg> PropMpeg
        {
            get
            {
                if (!IsInitialized)
                {
                    Process.Warn("The database isn't initialized.");

                    return new List<KT_PropMpeg>();
                }

                lock (SyncObject)
                {
                    return CQuery<KT_PropMpeg>.Table(_ktDataContext).ToList();
                }
            }
        }

        /// <summary>
        ///  the prop_p2 table in database model
        /// </summary>
        public List<KT_PropP2> PropP2
        {
            get
            {
                if (!IsInitialized)
                {
                    Process.Warn("The database isn't initialized.");
                    return new List<KT_PropP2>();
                }

                lock (SyncObject)
                {
                    return CQuery<KT_PropP2>.Table(_ktDataContext).ToList();
                }
            }
        }

        /// <summary>
        ///  the prop_still_image table in database model
        /// </summary>
        public List<KT_PropStillImage> PropStillImage
        {
            get
            {
                if (!IsInitialized)
                {
                    Process.Warn("The database isn't initialized.");
                    return new List<KT_PropStillImage>();
                }

                lock (SyncObject)
                {
                    return CQuery<KT_PropStillImage>.Table(_ktDataContext).ToList();
                }
            }
        }

        /// <summary>
        ///  the prop_xdcam table in database model
        /// </summary>
        public List<KT_PropXdcam> PropXdcam
        {
            get
            {
                if (!IsInitialized)
                {
                    Process.Warn("The database isn't initialized.");
                    return new List<KT_PropXdcam>();
                }

                lock (SyncObject)
                {
                    return CQuery<KT_PropXdcam>.Table(_ktDataContext).ToList();
                }
            }
        }

        /// <summary>
        ///  the tag table in database model
        /// </summary>
        public List<KT_Tag> Tag
        {
            get
            {
                if (!IsInitialized)
                {
                    Process.Warn("The database isn't initialized.");
                    return new List<KT_Tag>();
                }

                lock (SyncObject)
                {
                    return CQuery<KT_Tag>.Table(_ktDataContext).ToList();
                }
            }
        }

        /// <summary>
        ///  the tag_int table in database model
        /// </summary>
        public List<KT_TagInt> TagInt
        {
            get
            {
                if (!IsInitialized)
                {
                    Process.Warn("The database isn't initialized.");
                    return new List<KT_TagInt>();
                }

                lock (SyncObject)
                {
                    return CQuery<KT_TagInt>.Table(_ktDataContext).ToList();
                }
            }
        }

        /// <summary>
        ///  the tag_nvarchar table in database model
        /// </summary>
        public List<KT_TagNvarchar> TagNvarchar
        {
            get
            {
                if (!IsInitialized)
                {
                    Process.Warn("The database isn't initialized.");
                    return new List<KT_TagNvarchar>();
                }

                lock (SyncObject)
                {
                    return CQuery<KT_TagNvarchar>.Table(_ktDataContext).ToList();
                }
            }
        }

        /// <summary>
        ///  the version table in database model
        /// </summary>
        public List<KT_Version> Version
        {
            get
            {
                if (!IsInitialized)
                {
                    Process.Warn("The database isn't initialized.");
                    return new List<KT_Version>();
                }

                lock (SyncObject)
                {
                    return CQuery<KT_Version>.Table(_ktDataContext).ToList();
                }
            }
        }

        /// <summary>
        ///  the video info table in database model
        /// </summary>
        public List<KT_VideoInfo> VideoInfo
        {
            get
            {
                if (!IsInitialized)
                {
                    Process.Warn("The database isn't initialized.");
                    return new List<KT_VideoInfo>();
                }

                lock (SyncObject)
                {
                    return CQuery<KT_VideoInfo>.Table(_ktDataContext).ToList();
                }
            }
        }

        /// <summary>
        ///  the watch folder table in database model
        /// </summary>
        public List<KT_WatchFolder> WatchFolder
        {
            get
            {
                if (!IsInitialized)
                {
                    Process.Warn("The database isn't initialized.");

                    return new List<KT_WatchFolder>();
                }

                lock (SyncObject)
                {
                    return CQuery<KT_WatchFolder>.Table(_ktDataContext).ToList();
                }
            }
        }

        /// <summary>
        ///  The marker datas table in database model.
        /// </summary>
        public List<KT_MarkerData> MarkerData
        {
            get
            {
                if (!IsInitialized)
                {
                    // Same empty-list fallback as the other table properties, only with a
                    // different warning text.
                    Process.Warn("Database uninitialized.");

                    return new List<KT_MarkerData>();
                }

                lock (SyncObject)
                {
                    return CQuery<KT_MarkerData>.Table(_ktDataContext).ToList();
                }
            }
        }

        /// <summary>
        ///  The file transfer request infomations in database model.
        /// </summary>
        public List<KT_TransferFile> TransferFiles
        {
            get
            {
                if (!IsInitialized)
                {
                    Process.Warn("Database uninitialized.");

                    return new List<KT_TransferFile>();
                }

                lock (SyncObject)
                {
                    return CQuery<KT_TransferFile>.Table(_ktDataContext).ToList();
                }
            }
        }

        /// <summary>
        ///  the database model
        /// </summary>
        internal KTDataContext KTDataContext
        {
            get
            {
                // Unlike the table properties, this returns null when uninitialized and takes no
                // lock, so callers that use the returned context directly must do their own
                // locking through Lock.
                if (!IsInitialized)
                {
                    Process.Warn("The database isn't initialized.");

                    return null;
                }

                return _ktDataContext;
            }
        }

        /// <summary>
        ///  delete the database entity
        /// </summary>
        /// <typeparam name="T"> the database entity type </typeparam>
        /// <param name="entity"> the database entity </param>
        /// <returns> whether successful delete </returns>
        public bool Delete<T>(T entity) where T : class
        {
            // Checked before the lock so an uninitialized instance returns false without queuing
            // or submitting anything.
            if (!IsInitialized)
            {
                Process.Warn("The database isn't initialized.");

                return false;
            }

            try
            {
                lock (SyncObject)
                {
                    // If queuing throws, DeleteOnSubmit only logs and returns, and the
                    // SubmitChanges below still runs and submits whatever else is pending on the
                    // context.
                    DeleteOnSubmit(entity);

                    if (!SubmitChanges())
                    {
                        return false;
                    }

                    // For entities that implement IClipToMediaReference, Release runs only after
                    // the delete was submitted, and its changes go out in a second SubmitChanges
                    // whose result is returned; the first transaction is already committed even if
                    // this second one fails.
                    var clipToMediaReference = entity as IClipToMediaReference;

                    if (clipToMediaReference != null)
                    {
                        clipToMediaReference.Release();

                        return SubmitChanges();
                    }

                    return true;
                }
            }
            catch (Exception e)
            {
                // Exceptions that escape SubmitChanges, such as from opening the connection or
                // beginning a transaction, or that come from Release, are logged here and turn
                // into false.
                Process.Warn("[FAILED] Delete following entity.");
                Process.Info("    {0}", entity.ToString());
                Trace.Process.Debug(e);
            }

            return false;
        }

        /// <summary>
        ///  delete all the database entity
        /// </summary>
        /// <typeparam name="T"> the database entity type </typeparam>
        /// <param name="entities"> the database entities </param>
        /// <returns> whether successful delete all </returns>
        public bool DeleteAll<T>(IEnumerable<T> entities) where T : class
        {
            if (!IsInitialized)
            {
                Process.Warn("The database isn't initialized.");

                return false;
            }

            // A null sequence counts as failure, while an empty one below counts as success
            // without any database call.
            if (entities == null)
            {
                return false;
            }

            // Materializing once lets the same list be queued, tested for emptiness and scanned
            // for IClipToMediaReference without enumerating the caller's sequence again.
            var deleteEntities = entities.ToList();

            if (!deleteEntities.Any())
            {
                return true;
            }

            try
            {
                lock (SyncObject)
                {
                    DeleteAllOnSubmit(deleteEntities);

                    if (!SubmitChanges())
                    {
                        return false;
                    }

                    // Release runs in memory for every deleted entity implementing
                    // IClipToMediaReference first, then one further SubmitChanges saves all their
                    // changes together in a second transaction.
                    foreach (var clipToMediaReference in deleteEntities.OfType<IClipToMediaReference>())
                    {
                        clipToMediaReference.Release();
                    }

                    return SubmitChanges();
                }
            }
            catch (Exception e)
            {
                Process.Warn("[FAILED] Delete following entities.");
                Process.Info("    {0}", entities.ToString());
                Trace.Process.Debug(e);
            }

            return false;
        }

        /// <summary>
        ///  releases all resources used
        /// </summary>
        public void Dispose()
        {
            // Only an initialized instance disposes the inner context; IsInitialized is left true
            // after disposal.
            if (IsInitialized)
            {
                _ktDataContext.Dispose();
            }
        }

        /// <summary>
        ///  a command to the database that does not return a value.
        /// </summary>
        /// <param name="command"> SQL command </param>
        /// <param name="parameters"> should the command contain any parameters </param>
        /// <returns> affectedRecords </returns>
        public int ExecuteCommand(string command, params object[] parameters)
        {
            // -1 is both the uninitialized result and the failure result, so the return value
            // cannot tell these apart; on success it is the affected-row count from
            // DataContext.ExecuteCommand.
            var clipToMediaReferenceResult = -1;

            if (!IsInitialized)
            {
                Process.Warn("The database isn't initialized.");

                return clipToMediaReferenceResult;
            }

            try
            {
                lock (SyncObject)
                {
                    // LINQ to SQL fills {0}, {1} placeholders in the command text from parameters.
                    // The command runs directly through the context, apart from the pending change
                    // set that SubmitChanges handles.
                    clipToMediaReferenceResult = _ktDataContext.ExecuteCommand(command, parameters);
                }
            }
            catch (Exception e)
            {
                Process.Warn("[FAILED] Submit changes on database.");
                Trace.Process.Debug(e);

                return clipToMediaReferenceResult;
            }

            return clipToMediaReferenceResult;
        }

        /// <summary>
        ///  insert the database entity
        /// </summary>
        /// <typeparam name="T"> the database entity type </typeparam>
        /// <param name="entity"> the database entity </param>
        /// <returns> whether successful insert </returns>
        public bool Insert<T>(ref T entity) where T : class
        {
            // entity is passed by ref because a duplicate-key retry may replace it with a clone,
            // and the caller's variable then refers to the instance that was actually queued on
            // the new context.
            if (!IsInitialized)
            {
                Process.Warn("The database isn't initialized.");

                return false;
            }

            try
            {
                // The lock is taken inside the loop, so it is released between passes and other
                // threads may run database calls between a context reset and the retry.
                do
                {
                    lock (SyncObject)
                    {
                        InsertOnSubmit(entity);

                        if (!SubmitChanges())
                        {
                            return false;
                        }

                        // Example: on the first pass SubmitChanges hits a duplicate key, replaces
                        // the context and returns true with _isRetry set; the entity, cloned when
                        // it implements IClone<T>, reaches continue, which jumps to the while
                        // test, finds _isRetry true, and is queued again on the new context. A
                        // pass with _isRetry false leaves the loop.
                        if (_isRetry)
                        {
                            // convert for duplicate key entity
                            var dupeToCloneEntity = entity as IClone<T>;

                            if (dupeToCloneEntity != null)
                            {
                                // Without IClone<T> the same instance is queued again on the new
                                // context.
                                entity = dupeToCloneEntity.Clone(entity);
                            }

                            continue;
                        }

                        // Add runs only after a submit that asked for no retry, and its changes
                        // are saved by a second SubmitChanges whose result is returned; entities
                        // without IClipToMediaReference leave the loop and return true.
                        var clipToMediaReference = entity as IClipToMediaReference;

                        if (clipToMediaReference != null)
                        {
                            // was entity inserted with success
                            clipToMediaReference.Add();

                            return SubmitChanges();
                        }
                    }
                } while (_isRetry);

                return true;
            }
            catch (Exception e)
            {
                Process.Warn("[FAILED] Insert following entity.");
                // After a retry this logs the clone, since entity has been reassigned.
                Process.Info("    {0}", entity.ToString());
                Trace.Process.Debug(e);
            }

            return false;
        }

        /// <summary>
        ///  insert all the database entity
        /// </summary>
        /// <typeparam name="T"> the database entity type </typeparam>
        /// <param name="entities"> the database entities </param>
        /// <returns> whether successful insert all </returns>
        public bool InsertAll<T>(IEnumerable<T> entities) where T : class
        {
            if (!IsInitialized)
            {
                Process.Warn("The database isn't initialized.");

                return false;
            }

            // A null sequence fails, while an empty one succeeds below without any submit.
            if (entities == null)
            {
                return false;
            }

            var insertEntities = entities.ToList();

            if (!insertEntities.Any())
            {
                return true;
            }

            try
            {
                // Unlike Insert, there is no duplicate-key retry here. If SubmitChanges replaced
                // the context, the queued batch is gone and the method reports failure without
                // the Add pass.
                lock (SyncObject)
                {
                    InsertAllOnSubmit(insertEntities);

                    if (!SubmitChanges() || _isRetry)
                    {
                        return false;
                    }

                    // Add is called on each inserted entity implementing IClipToMediaReference
                    // only after the batch committed, and the final SubmitChanges saves all those
                    // changes in one further transaction.
                    foreach (var clipToMediaReference in insertEntities.OfType<IClipToMediaReference>())
                    {
                        // was entity inserted with success
                        clipToMediaReference.Add();
                    }

                    return SubmitChanges();
                }
            }
            catch (Exception e)
            {
                Process.Warn("[FAILED] Insert following entites.");
                Process.Info("    {0}", entities.ToString());
                Trace.Process.Debug(e);
            }

            return false;
        }

        /// <summary>
        ///  commit the changes in database
        /// </summary>
        public bool SubmitChanges()
        {
            // This is also called from the other public methods and from its own conflict handler
            // while SyncObject is already held; the reentrant lock lets the same thread take it
            // again.
            if (!IsInitialized)
            {
                Process.Warn("The database isn't initialized.");

                return false;
            }

            lock (SyncObject)
            {
                // default duplicate key check 
                _isRetry = false;

                // The connection is opened by hand so a transaction can be begun on it; a context
                // created after a duplicate key starts with a closed connection and is opened here
                // on its next submit.
                if (_ktDataContext.Connection.State == ConnectionState.Closed)
                {
                    _ktDataContext.Connection.Open();
                }

                // Assigning the transaction to the context's Transaction property makes LINQ to
                // SQL run the submit inside it, and the using block disposes it on every exit
                // path, committed or rolled back.
                using (_ktDataContext.Transaction = _ktDataContext.Connection.BeginTransaction())
                {
                    try
                    {
                        // apply all changes to the database
                        var changeSet = _ktDataContext.GetChangeSet();
                        // The change set is read before submitting because a successful inner
                        // SubmitChanges clears the pending changes, after which the inserts and
                        // deletes could no longer be found for the reference steps.
                        DisconnectExternalReferences(changeSet.Deletes);

                        _ktDataContext.SubmitChanges();
                        _ktDataContext.LinkInserted(changeSet.Inserts);

                        // Connecting runs after the rows are written but before Commit, so an
                        // exception while connecting falls into the general handler below and
                        // rolls the inserts back.
                        ConnectExternalReferences(changeSet.Inserts);

                        _ktDataContext.Transaction.Commit();
                    }
                    catch (ChangeConflictException clipToMediaReferenceChangeConflictException)
                    {
                        // C# requires these more specific catch clauses to come before the general
                        // Exception one, which would otherwise take them.
                        Process.Info("Conflict while submitting changes ({0})",
                            clipToMediaReferenceChangeConflictException.Message);

                        // Each conflicting object and member is logged with its current, original
                        // and database values before resolution, for diagnosis only.
                        foreach (var conflict in _ktDataContext.ChangeConflicts)
                        {
                            Process.Debug("  Table: {0}", conflict.Object.GetType());

                            foreach (MemberChangeConflict memberConflict in conflict.MemberConflicts)
                            {
                                Process.Debug("    Member: {0}", memberConflict.Member.Name);
                                Process.Debug("    current value:  {0}", memberConflict.CurrentValue);
                                Process.Debug("    original value: {0}", memberConflict.OriginalValue);
                                Process.Debug("    database value: {0}", memberConflict.DatabaseValue);
                            }
                        }

                        var changeSet = _ktDataContext.GetChangeSet();
                        Process.Info("Total changes: {0}", changeSet);

                        foreach (var insert in changeSet.Inserts)
                        {
                            Process.Debug("  INSERT: {0}", insert.GetType());
                        }
                        foreach (var delete in changeSet.Deletes)
                        {
                            Process.Debug("  DELETE: {0}", delete.GetType());
                        }
                        foreach (var update in changeSet.Updates)
                        {
                            Process.Debug("  UPDATE: {0}", update.GetType());
                        }

                        // KeepChanges keeps the values changed in memory and takes database values
                        // for the other members; the transaction is then rolled back and
                        // SubmitChanges calls itself, beginning a new transaction on the same
                        // context, and its result becomes this call's result.
                        _ktDataContext.ChangeConflicts.ResolveAll(RefreshMode.KeepChanges);
                        _ktDataContext.Transaction.Rollback();

                        return SubmitChanges();
                    }
                    catch (DuplicateKeyException e)
                    {
                        Process.Info("Detect a duplicate key while submitting changes ({0}). Create new data context and retry.", e.Message);

                        // The old context is dropped together with all its tracked and pending
                        // changes, not only the duplicate. The method then returns true with
                        // _isRetry set; only Insert and InsertAll, of the callers shown, check it.
                        _ktDataContext.Dispose();
                        _ktDataContext = null;
                        // The new context is built from the stored _connectionString and tracks
                        // nothing yet, so entities read through the old context are not tracked by
                        // it; control then leaves the using block and reaches the final return
                        // true.
                        _ktDataContext = new KTDataContext(_connectionString);

                        _isRetry = true;
                    }
                    catch (Exception e)
                    {
                        // Any other failure, including one raised while connecting inserted
                        // entities, logs the pending change set, rolls the transaction back and
                        // returns false.
                        Process.Warn("[FAILED] Submit changes on database.");

                        var changeSet = _ktDataContext.GetChangeSet();
                        Process.Info("Total changes: {0}", changeSet);

                        foreach (var insert in changeSet.Inserts)
                        {
                            Process.Debug("  INSERT: {0}", insert.GetType());
                        }
                        foreach (var delete in changeSet.Deletes)
                        {
                            Process.Debug("  DELETE: {0}", delete.GetType());
                        }
                        foreach (var update in changeSet.Updates)
                        {
                            Process.Debug("  UPDATE: {0}", update.GetType());
                        }

                        _ktDataContext.Transaction.Rollback();
                        Trace.Process.Debug(e);

                        return false;
                    }
                }
            }

            return true;
        }

        /// <summary>
        ///  refresh the database
        /// </summary>
        internal void Refresh()
        {
            // All 23 tables share one try, so a failure on one table skips every table after it in
            // the list and is only logged.
            try
            {
                lock (SyncObject)
                {
                    // Each table is passed as the entity sequence, so its rows are read from the
                    // database and every matching object the context tracks has its members
                    // overwritten with the stored values, losing unsaved edits on them.
                    _ktDataContext.Refresh(RefreshMode.OverwriteCurrentValues, _ktDataContext.KT_AudioInfo);
                    _ktDataContext.Refresh(RefreshMode.OverwriteCurrentValues, _ktDataContext.KT_Bin);
                    _ktDataContext.Refresh(RefreshMode.OverwriteCurrentValues, _ktDataContext.KT_Clip);
                    _ktDataContext.Refresh(RefreshMode.OverwriteCurrentValues, _ktDataContext.KT_Event);
                    _ktDataContext.Refresh(RefreshMode.OverwriteCurrentValues, _ktDataContext.KT_EventPropEffect);
                    _ktDataContext.Refresh(RefreshMode.OverwriteCurrentValues, _ktDataContext.KT_EventPropFade);
                    _ktDataContext.Refresh(RefreshMode.OverwriteCurrentValues, _ktDataContext.KT_Material);
                    _ktDataContext.Refresh(RefreshMode.OverwriteCurrentValues, _ktDataContext.KT_Media);
                    _ktDataContext.Refresh(RefreshMode.OverwriteCurrentValues, _ktDataContext.KT_Playlist);
                    _ktDataContext.Refresh(RefreshMode.OverwriteCurrentValues, _ktDataContext.KT_PropAVI);
                    _ktDataContext.Refresh(RefreshMode.OverwriteCurrentValues, _ktDataContext.KT_PropGf);
                    _ktDataContext.Refresh(RefreshMode.OverwriteCurrentValues, _ktDataContext.KT_PropMpeg);
                    _ktDataContext.Refresh(RefreshMode.OverwriteCurrentValues, _ktDataContext.KT_PropP2);
                    _ktDataContext.Refresh(RefreshMode.OverwriteCurrentValues, _ktDataContext.KT_PropStillImage);
                    _ktDataContext.Refresh(RefreshMode.OverwriteCurrentValues, _ktDataContext.KT_PropXdcam);
                    _ktDataContext.Refresh(RefreshMode.OverwriteCurrentValues, _ktDataContext.KT_Tag);
                    _ktDataContext.Refresh(RefreshMode.OverwriteCurrentValues, _ktDataContext.KT_TagInt);
                    _ktDataContext.Refresh(RefreshMode.OverwriteCurrentValues, _ktDataContext.KT_TagNvarchar);
                    _ktDataContext.Refresh(RefreshMode.OverwriteCurrentValues, _ktDataContext.KT_Version);
                    _ktDataContext.Refresh(RefreshMode.OverwriteCurrentValues, _ktDataContext.KT_VideoInfo);
                    _ktDataContext.Refresh(RefreshMode.OverwriteCurrentValues, _ktDataContext.KT_WatchFolder);
                    _ktDataContext.Refresh(RefreshMode.OverwriteCurrentValues, _ktDataContext.KT_MarkerData);
                    _ktDataContext.Refresh(RefreshMode.OverwriteCurrentValues, _ktDataContext.KT_TransferFile);
                }
            }
            catch (Exception e)
            {
                Trace.Process.Debug(e);
                Process.Info("[FAILED] refresh database");
            }
        }

        /// <summary>
        ///  discard the changes in database
        /// </summary>
        public void DiscardChanges()
        {
            // The change set is read again before each step, so each step sees the set as left by
            // the one before. Inserts are undone by queuing a delete, deletes by queuing an
            // insert, and updates by writing original values back; nothing is submitted here.
            lock (SyncObject)
            {
                DiscardInserts(_ktDataContext.GetChangeSet().Inserts);
                DiscardDeletes(_ktDataContext.GetChangeSet().Deletes);
                DiscardUpdates(_ktDataContext.GetChangeSet().Updates);
            }
        }

        /// <summary>
        ///  discard the inserted database entities
        /// </summary>
        /// <param name="insertedEntities"> the database entities </param>
        private void DiscardInserts(IEnumerable insertedEntities)
        {
            lock (SyncObject)
            {
                foreach (var entity in insertedEntities)
                {
                    // The non-generic GetTable(Type) is used because the change set holds plain
                    // objects of mixed entity types.
                    _ktDataContext.GetTable(entity.GetType()).DeleteOnSubmit(entity);
                }
            }
        }

        /// <summary>
        ///  discard the deleted database entities
        /// </summary>
        /// <param name="deletedEntities"> the database entities </param>
        private void DiscardDeletes(IEnumerable deletedEntities)
        {
            lock (SyncObject)
            {
                foreach (var entity in deletedEntities)
                {
                    _ktDataContext.GetTable(entity.GetType()).InsertOnSubmit(entity);
                }
            }
        }

        /// <summary>
        ///  discard the updated database entities
        /// </summary>
        /// <param name="updatedEntities"> the database entities </param>
        private void DiscardUpdates(IEnumerable updatedEntities)
        {
            lock (SyncObject)
            {
                foreach (var entity in updatedEntities)
                {
                    // GetModifiedMembers reports each member whose value differs from the one
                    // captured when the context began tracking the entity; the loop writes that
                    // original back by reflection through the property of the same name.
                    foreach (var memberInfo in _ktDataContext.GetTable(entity.GetType()).GetModifiedMembers(entity))
                    {
                        // change back to original value
                        entity.GetType().GetProperty(memberInfo.Member.Name).SetValue(entity, memberInfo.OriginalValue, null);
                    }
                }
            }
        }

        /// <summary>
        ///  connect to data files
        /// </summary>
        /// <param name="inserts"> the database entities </param>
        private static void ConnectExternalReferences(IEnumerable<object> inserts)
        {
            // OfType skips entities that do not implement IExternalReference, so plain rows pass
            // through without any call.
            foreach (var externalReference in inserts.OfType<IExternalReference>())
            {
                externalReference.ConnectExternalReference();
            }
        }

        /// <summary>
        ///  disconnect from data files
        /// </summary>
        /// <param name="deletes"> the database entities </param>
        private static void DisconnectExternalReferences(IEnumerable<object> deletes)
        {
            // SubmitChanges calls this before the database submit, with the deletes captured from
            // the change set.
            foreach (var externalReference in deletes.OfType<IExternalReference>())
            {
                externalReference.DisconnectExternalReference();
            }
        }

        /// <summary>
        ///  enqueue the deletion of all database entities
        /// </summary>
        /// <typeparam name="T"> the database entity type </typeparam>
        /// <param name="entities"> the database entities </param>
        private void DeleteAllOnSubmit<T>(IEnumerable<T> entities) where T : class
        {
            // These private helpers repeat the initialization, null and empty checks of their
            // public callers and swallow their own exceptions, so a queuing failure shows only in
            // the log while the caller goes on to submit.
            if (!IsInitialized)
            {
                Process.Warn("The database isn't initialized.");

                return;
            }

            if (entities == null)
            {
                return;
            }

            var deleteEntities = entities.ToList();

            if (!deleteEntities.Any())
            {
                return;
            }

            try
            {
                lock (SyncObject)
                {
                    // GetTable<T> chooses the table by the type argument, so T must be a mapped
                    // entity type; otherwise the catch below logs and returns.
                    _ktDataContext.GetTable<T>().DeleteAllOnSubmit(deleteEntities);
                }
            }
            catch (Exception e)
            {
                Process.Warn("[FAILED] Queuing delete on database.");
                Process.Info("    {0}", entities.ToString());
                Trace.Process.Debug(e);
            }
        }

        /// <summary>
        ///  enqueue the deletion of a database entities
        /// </summary>
        /// <typeparam name="T"> the database entity type </typeparam>
        /// <param name="entity"> the database entities </param>
        private void DeleteOnSubmit<T>(T entity) where T : class
        {
            if (!IsInitialized)
            {
                Process.Warn("The database isn't initialized.");

                return;
            }

            try
            {
                lock (SyncObject)
                {
                    // Only queues the delete; nothing reaches the database until SubmitChanges
                    // runs.
                    _ktDataContext.GetTable<T>().DeleteOnSubmit(entity);
                }
            }
            catch (Exception e)
            {
                Process.Warn("[FAILED] Queuing delete on database.");
                Process.Info("    {0}", entity.ToString());
                Trace.Process.Debug(e);
            }
        }

        /// <summary>
        ///  enqueue a insertion of all database entities
        /// </summary>
        /// <typeparam name="T"> the database entity type </typeparam>
        /// <param name="entities"> the database entities </param>
        private void InsertAllOnSubmit<T>(IEnumerable<T> entities) where T : class
        {
            if (!IsInitialized)
            {
                Process.Warn("The database isn't initialized.");

                return;
            }

            if (entities == null)
            {
                return;
            }

            var insertEntities = entities.ToList();

            if (!insertEntities.Any())
            {
                return;
            }

            try
            {
                lock (SyncObject)
                {
                    // The batch is queued in one call, so InsertAll submits all entities in a
                    // single transaction.
                    _ktDataContext.GetTable<T>().InsertAllOnSubmit(insertEntities);
                }
            }
            catch (Exception e)
            {
                Process.Warn("[FAILED] Queuing insert on database.");
                Process.Info("    {0}", entities.ToString());
                Trace.Process.Debug(e);
            }
        }

        /// <summary>
        ///  enqueue a insertion of a database entities
        /// </summary>
        /// <typeparam name="T"> the database entity type </typeparam>
        /// <param name="entity"> the database entity </param>
        private void InsertOnSubmit<T>(T entity) where T : class
        {
            if (!IsInitialized)
            {
                Process.Warn("The database isn't initialized.");

                return;
            }

            try
            {
                lock (SyncObject)
                {
                    // An entity queued here is dropped if a duplicate key replaces the context,
                    // which is why Insert queues it again on each pass.
                    _ktDataContext.GetTable<T>().InsertOnSubmit(entity);
                }
            }
            catch (Exception e)
            {
                Process.Warn("[FAILED] Queuing insert on database.");
                Process.Info("    {0}", entity.ToString());
                Trace.Process.Debug(e);
            }
        }
    }
}
