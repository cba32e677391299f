/*
 * Creates, looks up, deletes and restores playlist records, and relays events from per-playlist
 * helper objects to the subscribers of one shared builder. Create writes a material row and a
 * playlist row in one transaction group, then raises the creation notifications. When items are
 * given, it also takes the internal frame rate from the first item and adds the items. Get wraps a
 * record in a cached helper and attaches the builder's handlers only when that helper is newly
 * built. Change notifications from helpers are merged per PlaylistID into one pending batch under
 * a lock. The batch is raised at once unless Suspend has been called, and in that case Resume
 * raises it. Every public method first checks CManager.IsInitialized and otherwise returns -1,
 * false, null, an empty list or nothing.
 */
using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Cytaria.Contents.Marker;
using Cytaria.Contents.Tools;
using static Cytaria.Contents.Tools.Global;
using Third;
using Third.Common;
using Third.Core;

namespace Cytaria.Contents.Database
{
  /// <summary>
  /// Besides the base builder events, re-raises marker add, remove and update notifications from
  /// every helper returned by Get.
  /// </summary>
  public class PlaylistBuilder : Builder, IMarkerNotifier<Event>
  {
    #region Member Variable(Private)
    /// <summary>
    /// Pending batch of per-playlist change args, at most one entry per PlaylistID. The same object
    /// is passed to every Changed call and emptied after the handlers return, so a handler that
    /// keeps a reference will see it cleared.
    /// </summary>
    private readonly ChangedPlaylistsEventArgs _changedEvents;
    /// <summary>
    /// While true, merged change args accumulate instead of being raised. Suspend and Resume write
    /// it outside the lock.
    /// </summary>
    private bool _isSuspended;

    /// <summary>
    /// Guards _changedEvents during merging and flushing; the Changed handlers also run while it is
    /// held.
    /// </summary>
    private readonly object _eventSyncObject = new object();
    #endregion Member Variable(Private)

    #region Constructors(Private)
    private PlaylistBuilder()
    {
      _isSuspended = false;
      _changedEvents = new ChangedPlaylistsEventArgs();
    }
    #endregion Constructors(Private)


    #region Run -Time Property-
    /// <summary>
    /// The single instance is built by the static initializer. Instance hides the base member with
    /// new and returns null until CManager is initialized.
    /// </summary>
    private static readonly PlaylistBuilder Builder = new PlaylistBuilder();

    public static new PlaylistBuilder Instance
    {
      get
      {
        if (!CManager.IsInitialized)
          return null;
        return Builder;
      }
    }
    #endregion

    #region Public EventHandler
    public event EventHandler<ChangedPlaylistsEventArgs> Changed;

    public override event EventHandler Created;

    public override event EventHandler Deleted;

    public event EventHandler FilmstripCreated;

    public event EventHandler FilmstripUpdated;

    public event EventHandler ThumbnailCreated;

    public event EventHandler ThumbnailUpdated;

    public override event EventHandler Updated;
    #endregion Public EventHandler

    #region Public Method
    /// <summary>
    /// These overloads all forward to the five-argument Create. A null name later becomes a
    /// timestamped default, and an empty profile string leaves every video field at 0.
    /// </summary>
    public int Create(int binID, string uiProfileString)
    {
      if (!CManager.IsInitialized)
        return -1;

      return Create(new List<PlaylistItem>(), null, binID, uiProfileString);
    }

    public int Create(List<PlaylistItem> playlistItemList, int binID, string uiProfileString)
    {
      if (!CManager.IsInitialized)
        return -1;

      return Create(playlistItemList, null, binID, uiProfileString);
    }

    public int Create(string playlistName, int binID, string uiProfileString)
    {
      if (!CManager.IsInitialized)
        return -1;

      return Create(new List<PlaylistItem>(), playlistName, binID, uiProfileString);
    }

    public int Create(List<PlaylistItem> playlistItemList, string playlistName, int binID)
    {
      if (!CManager.IsInitialized)
        return -1;

      return Create(playlistItemList, playlistName, binID, string.Empty);
    }

    /// <summary>
    /// Returns the new PlaylistID or -1. After the transaction completes, a later -1 (unresolvable
    /// first item, unknown item type, failed frame-rate save) leaves the playlist row in place with
    /// its creation events already raised.
    /// </summary>
    public int Create(List<PlaylistItem> playlistItemList, string playlistName, int binID, string uiProfileString)
    {
      if (!CManager.IsInitialized)
        return -1;

      Utils.VideoProfile videoProfile = null;
      // A null or empty profile is accepted; a non-empty string that fails to parse rejects the
      // call before anything is written.
      if (!string.IsNullOrEmpty(uiProfileString))
      {
        videoProfile = Utils.ParseProfile(uiProfileString);
        if (videoProfile == null)
        {
          Logger.Trace.Process.Error("invalid profile string");
          return -1;
        }
      }

      int id;
      // Any return before scope.Complete() skips completion of the group that covers both the
      // material row and the playlist row.
      using (var scope = new KTTransactionGroup())
      {
        if (string.IsNullOrEmpty(playlistName))
          playlistName = DateTime.Now.ToString(Third.Config.General.NewPlaylistName.Value);

        int materialID;
        try
        {
          // The material entry is created first because its ID becomes the playlist's MaterialID;
          // a non-positive ID counts as failure.
          materialID = CManager.Material.Create(playlistName, binID, 0);
          if (materialID <= 0)
            return -1;
        }
        catch (Exception ex)
        {
          Logger.Trace.Process.Error(ex);
          return -1;
        }

        //define timecode, interlace, ascalinmethod
        byte interlaceValue = 0;
        byte ascalingValue = 0;
        if (videoProfile != null)
        {
          switch (videoProfile.FieldOrder)
          {
            case InterlaceType.Progressive:
              interlaceValue = 1;
              break;
            case InterlaceType.InterlacedTopFirst:
              interlaceValue = 2;
              break;
            case InterlaceType.InterlacedBottomFirst:
              interlaceValue = 3;
              break;
            default:
              interlaceValue = 0;
              break;
          }
          switch (videoProfile.AspectConversionMethod)
          {
            case Cytaria.Contents.Transfer.AspectConversionType.Bars:
              ascalingValue = 1;
              break;
            case Cytaria.Contents.Transfer.AspectConversionType.Crop:
              ascalingValue = 2;
              break;
            case Cytaria.Contents.Transfer.AspectConversionType.Nop:
              ascalingValue = 3;
              break;
            case Cytaria.Contents.Transfer.AspectConversionType.Stretch:
              ascalingValue = 4;
              break;
            default:
              ascalingValue = 0;
              break;
          }
        }
        // Output and internal rates both start as the profile's frame-rate fraction, so 30000/1001
        // is stored as rate 30000 and scale 1001.
        var playlist = new KT_Playlist
        {
          MaterialID = materialID,
          Timecode = 2,
          VideoRate = videoProfile == null ? 0 : videoProfile.FrameRate.N,
          VideoScale = videoProfile == null ? 0 : videoProfile.FrameRate.D,
          InternalVideoRate = videoProfile == null ? 0 : videoProfile.FrameRate.N,
          InternalVideoScale = videoProfile == null ? 0 : videoProfile.FrameRate.D,
          VideoWidth = videoProfile == null ? 0 : videoProfile.VideoWidth,
          VideoHeight = videoProfile == null ? 0 : videoProfile.VideoHeight,
          VideoInterlace = interlaceValue,
          DisplayAspectNumerator = videoProfile == null ? 0 : videoProfile.DisplayAspect.N,
          DisplayAspectDenominator = videoProfile == null ? 0 : videoProfile.DisplayAspect.D,
          AspectConversionMethod = ascalingValue,
          ThumbnailEventID = null
        };
        // The new key is read from the entity after Insert, so the insert must leave PlaylistID
        // filled in.
        if (!DC.Insert(ref playlist))
          return -1;
        id = playlist.PlaylistID;
        scope.Complete();
      }

      // The helper is fetched only after the transaction block, so Get finds the inserted row and
      // builds and caches the helper with its subscriptions.
      var playlistHelper = CManager.Playlist.Get(id);
      playlistHelper.IsCompleted = true;

      // Notifications fire in this order: the database change record, the builder's Created with a
      // SenderEventArgs holding the ID, then the helper's own change notification with PlaylistID
      // as the changed property.
      OnDatabaseChanged(EventTable.Playlist, EventCode.Create, id);
      OnCreated(playlistHelper, new SenderEventArgs(id));

      var changedProperty = new ChangedProperty<PlaylistProperty>(PlaylistProperty.PlaylistID) { NewValue = id };
      playlistHelper.OnChanged(this, new ChangedPlaylistEventArgs(playlistHelper, MetaInfo.Create, changedProperty));

      // add playlist events
      if (playlistItemList.Any())
      {
        // define internal frame rate
        Fraction frame = Fraction.Zero;
        // Only the first item sets the internal frame rate. A null first item, or a source without
        // a usable rate, leaves it at Fraction.Zero, and that value's parts are saved.
        PlaylistItem item = playlistItemList.First();
        if (item != null)
        {
          if (frame == Fraction.Zero)
          {
            switch (item.Type)
            {
              // A clip contributes its media rate only when the numerator and denominator are both
              // positive, e.g. 60000/1001. A nested playlist contributes its own non-zero internal
              // rate.
              case PlaylistItemType.Clip:
                Clip clipHelper = Cytaria.Contents.Tools.Global.CManager.Clip.Get(item.Id);
                if (clipHelper == null)
                  return -1;
                if (clipHelper.Media != null && clipHelper.Media.Info != null && clipHelper.Media.Info.FrameRateNumerator > 0 && clipHelper.Media.Info.FrameRateDenominator > 0)
                  frame = new Fraction(clipHelper.Media.Info.FrameRateNumerator, clipHelper.Media.Info.FrameRateDenominator);
                break;
              case PlaylistItemType.Playlist:
                Playlist inPlaylistHelper = Cytaria.Contents.Tools.Global.CManager.Playlist.Get(item.Id);
                if (inPlaylistHelper == null)
                  return -1;
                if (inPlaylistHelper.InternalFrameRate != Fraction.Zero)
                  frame = inPlaylistHelper.InternalFrameRate;
                break;
              case PlaylistItemType.Material:
                Material materialHelper = Cytaria.Contents.Tools.Global.CManager.Material.Get(item.Id);
                if (materialHelper == null)
                  return -1;
                // Material may resolve to a Clip or a Playlist, checked the same way as above; any
                // other material kind leaves the rate at zero.
                if (materialHelper is Clip)
                {
                  if ((materialHelper as Clip).Media != null && (materialHelper as Clip).Media.Info != null &&
                  (materialHelper as Clip).Media.Info.FrameRateNumerator > 0 && (materialHelper as Clip).Media.Info.FrameRateDenominator > 0)
                    frame = new Fraction((materialHelper as Clip).Media.Info.FrameRateNumerator, (materialHelper as Clip).Media.Info.FrameRateDenominator);
                }
                else if (materialHelper is Playlist)
                {
                  if ((materialHelper as Playlist).InternalFrameRate != Fraction.Zero)
                    frame = (materialHelper as Playlist).InternalFrameRate;
                }
                break;
              default:
                return -1;
            }
          }
        }
        // The rate is set through the helper and saved with SubmitChanges, outside the earlier
        // transaction group.
        playlistHelper.InternalVideoRate = frame.N;
        playlistHelper.InternalVideoScale = frame.D;
        if (!DC.SubmitChanges())
        {
          Logger.Trace.Process.Error("failed to set internal FrameRate {0}", playlistHelper.ToString());
          return -1;
        }
        // Failing to add the items only logs a warning, and the new ID is still returned.
        if (!playlistHelper.EventList.Add(playlistItemList))
        {
          Logger.Trace.Process.Warn("failed to add PlaylistItem");
        }
      }

      return id;
    }

    /// <summary>
    /// The query is deferred, so rows are read and helpers built when the sequence is enumerated,
    /// not when Data returns; rows whose helper cannot be built are skipped.
    /// </summary>
    public IEnumerable<Playlist> Data()
    {
      if (!CManager.IsInitialized)
        return new List<Playlist>();

      return DC.Playlist.AsEnumerable()
        .Select(obj => Get(obj.PlaylistID))
        .Where(helper => helper != null);
    }

    /// <summary>
    /// Deletes the bin's playlists one at a time and stops at the first failure, with earlier ones
    /// already deleted. The callback gets current before it is incremented, so starting at 0 with 3
    /// playlists reports 0, 1, 2 and leaves current at 3.
    /// </summary>
    public bool Delete(int binID, Base.ProgressCallback callback, ref int current, int total)
    {
      if (!CManager.IsInitialized)
        return false;

      var ps = Query.GetPlaylistList(binID);
      foreach (var p in ps)
      {
        if (!p.DeleteProc(false))
          return false;

        if (callback != null)
          callback(current++, total);
      }

      return true;
    }

    /// <summary>
    /// The initialization check comes first, so a null match only throws once CManager is
    /// initialized. match is applied to raw KT_Playlist rows before they are wrapped.
    /// </summary>
    public IEnumerable<Playlist> Find(Predicate<KT_Playlist> match)
    {
      if (!CManager.IsInitialized)
        return new List<Playlist>();
      if (match == null)
        throw new ArgumentNullException();

      return Utils.Select(DC.Playlist, match)
        .Select(e => Get(e.PlaylistID))
        .Where(helper => helper != null);
    }


    /// <summary>
    /// All force-deletes run in one transaction group. Filmstrip files are removed only after the
    /// scope completes, so an early false leaves every file in place.
    /// </summary>
    public bool ForceDelete(int binID)
    {
      if (!CManager.IsInitialized)
        return false;

      var removedList = new List<int>();
      using (var scope = new KTTransactionGroup())
      {
        var ps = Query.GetPlaylistList(binID);
        foreach (var p in ps)
        {
          if (!p.ForceDelete())
            return false;

          removedList.Add(p.PlaylistID);
        }
        scope.Complete();
      }

      foreach (var id in removedList)
        FilmstripUtils.RemovePlaylistFilmstripFile(id);

      return true;
    }

    /// <summary>
    /// When the row no longer exists, Remove is called for the ID before null is returned.
    /// </summary>
    public Playlist Get(int playlistID)
    {
      if (!CManager.IsInitialized)
        return null;

      var playlistObject = Query.GetKTPlaylist(playlistID);
      if (playlistObject == null)
      {
        Remove(playlistID);
        return null;
      }

      return Get(playlistObject);
    }

    /// <summary>
    /// Get&lt;TimelinePlaylist&gt; reports through isCached whether the helper already existed.
    /// Handlers are attached only to new helpers, so each helper is subscribed once and events are
    /// not relayed twice; IsCompleted is set in both cases.
    /// </summary>
    public Playlist Get(KT_Playlist playlistObject)
    {
      if (!CManager.IsInitialized)
        return null;

      if (playlistObject == null)
        return null;

      var key = playlistObject.PlaylistID;
      bool isCached;
      var playlistHelper = Get<TimelinePlaylist>(key, out isCached);
      if (playlistHelper == null)
        return null;

      playlistHelper.IsCompleted = true;
      if (isCached)
        return playlistHelper;

      playlistHelper.Created += PlaylistCreated;
      playlistHelper.Deleted += PlaylistDeleted;
      playlistHelper.Updated += PlaylistUpdated;
      playlistHelper.ThumbnailCreated += PlaylistThumbnailCreated;
      playlistHelper.ThumbnailUpdated += PlaylistThumbnailUpdated;
      playlistHelper.FilmstripCreated += PlaylistFilmstripCreated;
      playlistHelper.FilmstripUpdated += PlaylistFilmstripUpdated;
      playlistHelper.Changed += PlaylistChanged;
      playlistHelper.MaterialChanged += MaterialChanged;

      playlistHelper.MarkerAdded += OnMarkerAdded;
      playlistHelper.MarkerRemoved += OnMarkerRemoved;
      playlistHelper.MarkerUpdated += OnMarkerUpdated;

      return playlistHelper;
    }

    /// <summary>
    /// If pairing fails, ReleasePairing is called on the first helper before false is returned.
    /// </summary>
    public bool Pairing(Playlist playlistHelper1, Playlist playlistHelper2)
    {
      if (!CManager.IsInitialized)
        return false;

      if (playlistHelper1 == null || playlistHelper2 == null)
        return false;

      if (!playlistHelper1.Pairing(playlistHelper2))
      {
        playlistHelper1.ReleasePairing();
        return false;
      }
      return true;
    }

    /// <summary>
    /// The flag is cleared before the lock is taken. Everything merged while suspended is then
    /// raised as one Changed call and cleared after the handlers return.
    /// </summary>
    public void Resume()
    {
      if (!CManager.IsInitialized)
        return;

      _isSuspended = false;
      lock (_eventSyncObject)
      {
        if (_changedEvents.PlaylistEventArgs.Any())
        {
          OnChanged(this, _changedEvents);
          _changedEvents.PlaylistEventArgs.Clear();
        }
      }
    }


    /// <summary>
    /// Only sets the flag. MaterialChanged and PlaylistChanged keep merging and skip flushing while
    /// it is true.
    /// </summary>
    public void Suspend()
    {
      if (!CManager.IsInitialized)
        return;

      _isSuspended = true;
    }
    #endregion Method(Public)

    #region Method(Internal)
    /// <summary>
    /// Collects IDs of recycled playlists in the bin whose CheckRestoreConflict returns true. An
    /// exception is logged, and the list is returned as it stands at that point.
    /// </summary>
    internal List<int> CheckRestoreConflict(int binID)
    {
      var removedList = new List<int>();
      try
      {
        removedList.AddRange(Query.GetRecycledPlaylistList(binID).Where(playlistHelper => playlistHelper.CheckRestoreConflict()).Select(playlistHelper => playlistHelper.PlaylistID));
      }
      catch (Exception ex)
      {
        Logger.Trace.Process.Error(ex);
      }

      return removedList;
    }

    /// <summary>
    /// A throwing handler stops later subscribers on the same delegate. The exception is caught and
    /// logged, so callers still go on to clear the batch.
    /// </summary>
    internal void OnChanged(object sender, ChangedPlaylistsEventArgs e)
    {
      if (Changed == null)
        return;

      try
      {
        Changed(sender, e);
      }
      catch (Exception ex)
      {
        Logger.Trace.Process.Debug(ex);
        Logger.Trace.Process.Warn("Caught the exception from PlaylistBuilder.Changed event handler.");
      }
    }

    /// <summary>
    /// All stops at the first playlist whose Restore returns false, leaving the rest recycled; an
    /// empty bin returns true.
    /// </summary>
    internal bool Restore(int binID)
    {
      return Query.GetRecycledPlaylistList(binID).All(playlistHelper => playlistHelper.Restore());
    }
    #endregion Method(Internal)

    #region Method(Protected,Internal)
    /// <summary>
    /// The event is copied to a local before the call, so an unsubscribe on another thread cannot
    /// null it between the check and the invoke; OnCreated and OnDeleted do the same.
    /// </summary>
    protected internal override void OnUpdated(object sender, EventArgs e)
    {
      if (Updated != null)
      {
        var updated = Updated;
        updated?.Invoke(sender, e);
      }
    }

    protected override void OnCreated(object sender, EventArgs e)
    {
      if (Created != null)
      {
        var created = Created;
        created?.Invoke(sender, e);
      }
    }

    protected override void OnDeleted(object sender, EventArgs e)
    {
      if (Deleted != null)
      {
        var deleted = Deleted;
        deleted?.Invoke(sender, e);
      }
    }
    #endregion

    #region Event Function(Private)
    /// <summary>
    /// Material-level changes on playlist helpers are converted to playlist change args and merged
    /// into the same batch as PlaylistChanged; other material kinds and failed conversions are
    /// ignored.
    /// </summary>
    private void MaterialChanged(object sender, ChangedMaterialEventArgs e)
    {
      if (e.Helper == null)
        return;
      if (!(e.Helper is Playlist))
        return;

      var playlistHelper = (Playlist)e.Helper;
      var eventArgs = e.CastToPlaylist();
      if (eventArgs == null)
        return;
      lock (_eventSyncObject)
      {
        // An existing entry for the same playlist absorbs the new args. MetaInfo values are
        // combined with bitwise OR, and only properties not already listed are appended, so the
        // first recorded entry for a property is kept.
        var changed = _changedEvents.PlaylistEventArgs.Find(obj => obj.Helper.PlaylistID == playlistHelper.PlaylistID);
        if (changed == null)
          _changedEvents.PlaylistEventArgs.Add(eventArgs);
        else
        {
          changed.MetaInfo |= eventArgs.MetaInfo;
          if (eventArgs.Properties.Any())
          {
            foreach (var prop in eventArgs.Properties.Where(prop => changed.Properties.Find(obj => obj.Property == prop.Property) == null))
              changed.Properties.Add(prop);
          }
        }

        // The flush runs inside the lock, so merges from other threads wait until the Changed
        // handlers return.
        if (!_isSuspended)
        {
          OnChanged(this, _changedEvents);
          _changedEvents.PlaylistEventArgs.Clear();
        }
      }
    }

    /// <summary>
    /// Filmstrip and thumbnail notifications pass straight through, with no batching and no effect
    /// from Suspend.
    /// </summary>
    private void OnFilmstripCreated(object sender, EventArgs e)
    {
      if (FilmstripCreated == null)
        return;

      FilmstripCreated(sender, e);
    }

    private void OnFilmstripUpdated(object sender, EventArgs e)
    {
      if (FilmstripUpdated == null)
        return;

      FilmstripUpdated(sender, e);
    }

    private void OnThumbnailCreated(object sender, EventArgs e)
    {
      if (ThumbnailCreated == null)
        return;

      ThumbnailCreated(sender, e);
    }

    private void OnThumbnailUpdated(object sender, EventArgs e)
    {
      if (ThumbnailUpdated == null)
        return;

      ThumbnailUpdated(sender, e);
    }

    /// <summary>
    /// Merges like MaterialChanged. In addition, ChangedEvents entries are appended unless an entry
    /// whose Properties compares equal with == is already present.
    /// </summary>
    private void PlaylistChanged(object sender, ChangedPlaylistEventArgs e)
    {
      lock (_eventSyncObject)
      {
        var changed = _changedEvents.PlaylistEventArgs.Find(obj => obj.Helper.PlaylistID == e.Helper.PlaylistID);
        if (changed == null)
          _changedEvents.PlaylistEventArgs.Add(e);
        else
        {
          changed.MetaInfo |= e.MetaInfo;
          if (e.Properties.Any())
          {
            foreach (var prop in e.Properties.Where(prop => changed.Properties.Find(obj => obj.Property == prop.Property) == null))
              changed.Properties.Add(prop);
          }
          if (e.ChangedEvents.Any())
          {
            foreach (var prop in e.ChangedEvents.Where(prop => changed.ChangedEvents.Find(obj => obj.Properties == prop.Properties) == null))
              changed.ChangedEvents.Add(prop);
          }
        }

        if (!_isSuspended)
        {
          OnChanged(this, _changedEvents);
          _changedEvents.PlaylistEventArgs.Clear();
        }
      }
    }

    /// <summary>
    /// MaterialEventArgs are replaced by a SenderEventArgs holding the playlist ID, so subscribers
    /// get the same argument type that Create raises; the sender must then be a Playlist or the
    /// cast throws.
    /// </summary>
    private void PlaylistCreated(object sender, EventArgs e)
    {
      if ((e is MaterialEventArgs))
        OnCreated(sender, new SenderEventArgs(((Playlist)sender).PlaylistID));
      else
        OnCreated(sender, e);
    }

    /// <summary>
    /// Same argument translation as PlaylistCreated, routed to OnDeleted.
    /// </summary>
    private void PlaylistDeleted(object sender, EventArgs e)
    {
      if ((e is MaterialEventArgs))
        OnDeleted(sender, new SenderEventArgs(((Playlist)sender).PlaylistID));
      else
        OnDeleted(sender, e);
    }

    private void PlaylistFilmstripCreated(object sender, EventArgs e)
    {
      OnFilmstripCreated(sender, e);
    }

    private void PlaylistFilmstripUpdated(object sender, EventArgs e)
    {
      OnFilmstripUpdated(sender, e);
    }

    private void PlaylistThumbnailCreated(object sender, EventArgs e)
    {
      OnThumbnailCreated(sender, e);
    }

    private void PlaylistThumbnailUpdated(object sender, EventArgs e)
    {
      OnThumbnailUpdated(sender, e);
    }

    /// <summary>
    /// Same argument translation as PlaylistCreated, routed to OnUpdated.
    /// </summary>
    private void PlaylistUpdated(object sender, EventArgs e)
    {
      if ((e is MaterialEventArgs))
        OnUpdated(sender, new SenderEventArgs(((Playlist)sender).PlaylistID));
      else
        OnUpdated(sender, e);
    }
    #endregion Event Function(Private)
    #region マーカー機能

    public event EventHandler<MarkerEventArgs<Event>> MarkerAdded;

    public event EventHandler<MarkerEventArgs<Event>> MarkerRemoved;

    public event EventHandler<MarkerEventArgs<Event>> MarkerUpdated;

    /// <summary>
    /// async void runs the handler on the thread pool, so the order of marker notifications is not
    /// guaranteed and exceptions from the handler are logged here.
    /// </summary>
    private async void OnMarkerAdded(object sender, MarkerEventArgs<Event> e)
    {
      // The delegate is captured before dispatch, so a subscriber added after this point is not
      // called for this notification.
      var handler = MarkerAdded;
      if (handler != null)
      {
        try
        {
          await Task.Run(() => { handler(sender, e); });
        }
        catch (Exception ex)
        {
          Logger.Trace.Process.Error(ex);
        }
      }
    }

    /// <summary>
    /// Removal and update notifications use the same thread-pool dispatch, so handlers for
    /// different marker events can run at the same time on different threads.
    /// </summary>
    private async void OnMarkerRemoved(object sender, MarkerEventArgs<Event> e)
    {
      var handler = MarkerRemoved;
      if (handler != null)
      {
        try
        {
          await Task.Run(() => { handler(sender, e); });
        }
        catch (Exception ex)
        {
          Logger.Trace.Process.Error(ex);
        }
      }
    }

    private async void OnMarkerUpdated(object sender, MarkerEventArgs<Event> e)
    {
      var handler = MarkerUpdated;
      if (handler != null)
      {
        try
        {
          await Task.Run(() => { handler(sender, e); });
        }
        catch (Exception ex)
        {
          Logger.Trace.Process.Error(ex);
        }
      }
    }
    #endregion
  }
}
