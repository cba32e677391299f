/*
 * Each instance holds one entry's Id and Type, plus fade, GPI, action and expand settings, and its
 * members resolve that entry through the content manager. MaterialHelper fetches the helper from
 * the builder that matches Type. RealType and Item look up Material entries and report or rebuild
 * them in their concrete clip or playlist form. CalculatePlayLength reads the stored length
 * through Query, while ToProfile narrows the entry with Item and then finds a clip whose media
 * yields the profile. ToProfile rewrites Id and Type, so MaterialHelper, RealType and Item read
 * the concrete entry after it has run.
 */
using System;
using System.Linq;
using Cytaria.Contents.Tools;
using static Cytaria.Contents.Tools.Global;
using Third.Common;

namespace Cytaria.Contents.Database
{
  /// <summary>
  /// Describes one entry to add to a playlist, by Id and Type; a Material type is resolved to a
  /// clip or playlist when needed.
  /// </summary>
  public class PlaylistItem : Global
  {
    #region Constructors(Public)
    public PlaylistItem()
    {
      // If the manager is not initialized, Clear is skipped and the properties keep their language
      // defaults, so Id stays 0 instead of -1.
      if (!CManager.IsInitialized)
        return;

      Clear();
    }
    #endregion Constructors(Public)

    #region Properties(Public)

    public EventEffect Action { get; set; }

    public PlaylistExpandMethod ExpandMethod { get; set; }

    public EventFadeProperty FadeInSetting { get; set; }

    public EventFadeProperty FadeOutSetting { get; set; }

    public EventGPISetting GPISetting { get; set; }

    public int Id { get; set; }

    public Material MaterialHelper
    {
      get
      {
        Material materialHelper = null;
        // A Type with no branch here, such as Unknown, leaves the result null; a Playlist entry
        // goes through PlaylistBuilder.Get, which also returns null for a missing row.
        if (Type == PlaylistItemType.Clip)
          materialHelper = CManager.Clip.Get(Id);
        else if (Type == PlaylistItemType.Playlist)
          materialHelper = CManager.Playlist.Get(Id);
        else if (Type == PlaylistItemType.Material)
          materialHelper = CManager.Material.Get(Id);
        return materialHelper;
      }
    }

    public PlaylistItemType Type { get; set; }
    #endregion Properties(Public)

    #region Properties(Internal)
    internal PlaylistItem Item
    {
      get
      {
        // Resolves a Material entry to a concrete clip or playlist entry; an entry that is neither
        // yields null.
        if (Type == PlaylistItemType.Material)
        {
          var materialHelper = CManager.Material.Get(Id);
          // The material is looked up here and again inside RealType, and the casts below use the
          // first result.
          switch (RealType)
          {
            case PlaylistItemType.Clip:
              // The rebuilt clip entry copies only Type and Id, so fade, GPI and action settings
              // are not carried over; the playlist entry below keeps ExpandMethod as well.
              return new PlaylistItem
              {
                Type = PlaylistItemType.Clip,
                Id = ((Clip)materialHelper).ClipID
              };
            case PlaylistItemType.Playlist:
              return new PlaylistItem
              {
                Type = PlaylistItemType.Playlist,
                Id = ((Playlist)materialHelper).PlaylistID,
                ExpandMethod = ExpandMethod
              };
            default:
              return null;
          }
        }
        // Clip, Playlist and Unknown entries return this same instance, not a copy.
        return this;
      }
    }

    internal Playlist PlaylistHelper { get; set; }

    internal PlaylistItemType RealType
    {
      get
      {
        // A Material ID that resolves to neither a clip nor a playlist, or to nothing at all,
        // falls through and still reports Material.
        if (Type == PlaylistItemType.Material)
        {
          var materialHelper = CManager.Material.Get(Id);
          if (materialHelper is Clip)
            return PlaylistItemType.Clip;
          if (materialHelper is Playlist)
            return PlaylistItemType.Playlist;
        }
        return Type;
      }
    }
    #endregion Properties(Internal)

    #region Method(Internal)
    /// <summary>
    /// Calculates PlayLength.
    /// </summary>
    /// <returns><c>-1L</c>: indefinite length.</returns>
    internal long CalculatePlayLength()
    {
      long playLength = -1L;
      // A missing row leaves -1, the same value that marks an indefinite length; for example, a
      // Clip entry whose Query.GetClip returns null reports -1.
      switch (Type)
      {
        case PlaylistItemType.Clip:
          {
            var helper = Query.GetClip(Id);
            if (helper != null)
              playLength = helper.PlayLength;
          }
          break;
        case PlaylistItemType.Playlist:
          {
            var helper = Query.GetPlaylist(Id);
            if (helper != null)
              playLength = helper.PlayLength;
          }
          break;
        case PlaylistItemType.Material:
          {
            var materialHelper = Query.GetMaterial(Id);
            if (materialHelper != null)
              playLength = materialHelper.PlayLength;
          }
          break;
        default:
          // An entry left at its cleared state has Type Unknown and reaches this throw, whereas
          // ToProfile logs such a type and returns UNKNOWN.
          throw new Exception("Unknown PlaylistItemType");
      }
      return playLength;
    }

    internal MediaProfileType ToProfile()
    {
      // For a non-Material entry Item is this instance, so the two assignments below leave Id and
      // Type unchanged.
      var item = Item;
      if (item == null)
        return MediaProfileType.UNKNOWN;

      // This overwrites the item itself, so a Material entry becomes its concrete type after
      // profiling.
      Id = item.Id;
      Type = item.Type;

      Clip clipHelper;
      switch (Type)
      {
        case PlaylistItemType.Clip:
          clipHelper = Query.GetClip(Id);
          break;
        case PlaylistItemType.Playlist:
          {
            var playlistHelper = Cytaria.Contents.Tools.Global.CManager.Playlist.Get(Id);
            var eventHelper = playlistHelper.EventList.FindClipEvent();
            if (eventHelper != null)
              clipHelper = eventHelper.Material as Clip;
            else if (playlistHelper.EventList.Any())
            {
              // When the playlist has no clip event directly, the search goes one level down into
              // the first event's playlist only.
              playlistHelper = playlistHelper.EventList.First().PlaylistHelper;
              // If the first event has no playlist helper or that playlist has no clip event,
              // clipHelper ends null and the method returns UNKNOWN.
              eventHelper = playlistHelper?.EventList.FindClipEvent();
              clipHelper = eventHelper?.Material as Clip;
            }
            else
              return MediaProfileType.Any;
          }
          break;
        case PlaylistItemType.Material:
          {
            var materialHelper = Query.GetMaterial(Id);
            if (materialHelper is Clip)
            {
              clipHelper = materialHelper as Clip;
            }
            else if (materialHelper is Playlist)
            {
              var playlistHelper = materialHelper as Playlist;
              var eventHelper = playlistHelper.EventList.FindClipEvent();
              // Only clip events directly in this playlist are searched here, with no step into
              // nested playlists.
              clipHelper = eventHelper?.Material as Clip;
            }
            else
            {
              Logger.Trace.Process.Error("unused material ({0})", Id);
              return MediaProfileType.UNKNOWN;
            }
          }
          break;
        default:
          Logger.Trace.Process.Error("unknown PlaylistItemType");
          return MediaProfileType.UNKNOWN;
      }

      if (clipHelper == null)
        return MediaProfileType.UNKNOWN;

      // The profile comes from the found clip's media alone, even when the entry is a playlist.
      return Material.MediaPropToProfile(clipHelper.Media);
    }
    #endregion Methods(Internal)

    #region Methods(Private)
    /// <summary>
    /// Id -1 and Type Unknown mark an entry that has not been set; MaterialHelper returns null for
    /// it.
    /// </summary>
    private void Clear()
    {
      Type = PlaylistItemType.Unknown;
      Id = -1;
      ExpandMethod = PlaylistExpandMethod.Unknown;
      FadeInSetting = null;
      FadeOutSetting = null;
      Action = EventEffect.None;
      GPISetting = null;
    }
    #endregion Methods(Private)
  }
}
