/*
 * Static helpers that carry out content operations on materials: copying and moving them between
 * bins, renaming, setting a clip's mark in/out, creating subclips, and looking up frame rates,
 * clips, first clip events and pairing partners. Move checks the lock and the target bin before
 * acting, and rename checks the new name before acting. Copy, move and rename can show a warning
 * dialog when they fail, while the other helpers report failure only through a false, null or zero
 * result, and the subclip path also logs a warning. The subclip overloads all end in one core
 * overload: timecodes are turned into a ValidMarkInOut, a data manager supplies its material ID
 * and marks, and a missing bin defaults to the current bin. The lookups chain the same way, with
 * ID-based overloads resolving a Material first and handing it to the Material-based overload.
 */
namespace Cytaria.UI.Graphics.Workstation
{
   using System;
   using System.Linq;
   using Cytaria.Contents;
   using Cytaria.Contents.Database;
   using static Third.Common.Logger;
   using Event = Cytaria.Contents.Database.Event;

   public sealed partial class AfxGetApp
   {
      public partial class Database
      {
         #region Copy
         /// <summary>
         /// Returns the new material ID produced by the material's own Copy, or a negative value on
         /// failure; isShowMessage only decides whether a warning dialog is shown, never the
         /// result.
         /// </summary>
         public static int Copy(Material material, int toBinID, bool isShowMessage )
         {
            // -1 is the failure result kept when material is null, so a null argument reads the
            // same as a failed copy.
            int materialID = -1;
            string materialName = "";
            if (material != null)
            {
               materialID = material.Copy(toBinID);
               materialName = material.MaterialName;
            }
            // Any negative ID, whether from the null case or from material.Copy, is treated as
            // failure.
            if (materialID < 0)
            {
               if (isShowMessage == true)
               {
                  // The name-bearing message is used only when a name was read, so a null material
                  // gets the generic text; for example, a copy of "Interview" that fails shows the
                  // formatted message with "Interview" in it.
                  string message = Cytaria.Resource.Workstation.Resources.Str_Common_Contents_NotCopy_Message;
                  if (materialName.Length > 0)
                  {
                     message = string.Format(Cytaria.Resource.Workstation.Resources.Str_Common_Contents_NotCopy_WithName_Message, materialName);
                  }
                  string title = Cytaria.Resource.Workstation.Resources.Str_Common_ConfirmCaptionTitle;

                  // The dialog is only shown when isShowMessage is true; the result is returned
                  // either way.
                  var messageDialog = new ObmeZo.CynodorMessageDialogWindow();
                  messageDialog.Show(message, title,
                      System.Windows.Forms.MessageBoxButtons.OK,  System.Windows.Forms.MessageBoxIcon.Warning);  
               }
            }
            return materialID;
         }
         #endregion

         #region Move
         /// <summary>
         /// Returns true only when the material exists, is not locked, the target bin passes
         /// CanMove and Move itself succeeds; on failure, one warning explains why, chosen in the
         /// order locked, shared file in use, then generic.
         /// </summary>
         public static bool Move(Material material, int toBinID, bool isShowMessage)
         {
            bool ret = false;
            string materialName = "";
            // Set only on the locked branch, where neither CanMove nor Move is called; this is
            // what picks the locked message further down.
            bool proctected = false;
            // Starts as Success so that a locked or null material does not fall into the
            // shared-file message branch.
            Cytaria.Contents.Database.CmResult cmResult = CmResult.Success;
            if (material != null)
            {
               if (IsLock(material) == false)
               {
                  // The bin is fetched by ID through the app's BinBuilder and passed to CanMove,
                  // so the check runs against the target bin object rather than the ID.
                  cmResult = material.CanMove(AfxGetApp.Instance.BinBuilder.Get(toBinID));
                  // The && short-circuits, so Move is never attempted when CanMove reports a
                  // failure.
                  ret = Cytaria.Contents.Tools.Conversion.IsSuccess(cmResult) && material.Move(toBinID);
               }
               else
               {
                  proctected = true;
               }
               // Read after the lock check, so even a locked material's name can appear in its
               // message.
               materialName = material.MaterialName;
            }
            // A null material leaves ret false, which with messages on gives the generic not-moved
            // text without a name.
            if (!ret)
            {
               if (isShowMessage == true)
               {
                  string message = Cytaria.Resource.Workstation.Resources.Str_Common_Contents_NotMove_Message;
                  if (proctected == true)
                  {
                     message = Cytaria.Resource.Workstation.Resources.Str_Common_Contents_NotMove_Locked_Message;
                     if (materialName.Length > 0)
                     {
                        message = string.Format(Cytaria.Resource.Workstation.Resources.Str_Common_Contents_NotMove_Locked_WithName_Message, materialName);
                     }
                  }
                   else if (cmResult == CmResult.FailSharedFileUsed)
                  {
                     // A CanMove result of FailSharedFileUsed gets its own message, which never
                     // includes the material name.
                     message = Cytaria.Resource.Workstation.Resources.Str_Message_SharedFileUsed;
                  }
                  else
                  {
                     // Covers CanMove failures other than a shared file and the case where CanMove
                     // passed but Move returned false.
                     message = Cytaria.Resource.Workstation.Resources.Str_Common_Contents_NotMove_Message;
                     if (materialName.Length > 0)
                     {
                        message = string.Format(Cytaria.Resource.Workstation.Resources.Str_Common_Contents_NotMove_WithName_Message, materialName);
                     }

                  }
                  string title = Cytaria.Resource.Workstation.Resources.Str_Common_ConfirmCaptionTitle;

                  var messageDialog = new ObmeZo.CynodorMessageDialogWindow();
                  messageDialog.Show(message, title,
                      System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning); 
               }
            }
            return ret;
         }
         #endregion
         #region Rename

        /// <summary>
        /// Asks CanRename first and calls Rename only if the result is neither FailSharedFileUsed
        /// nor FailInvalidName; those two results show a warning under the locked-item caption and
        /// return false.
        /// </summary>
        public static bool Rename(Material material, string clipName)
        {
            bool ret = false;
            if (material != null)
            {
                try
                {
                    string message;
                    string title = Cytaria.Resource.Workstation.Resources.Str_BinFolderDetailView_ItemNoRenameLockedItem_Caption;

                    var messageDialog = new ObmeZo.CynodorMessageDialogWindow();
                    // Only these two results are rejected; any other value falls to default and
                    // the rename goes ahead.
                    switch (material.CanRename(clipName))
                    {
                        case Cytaria.Contents.Database.CmResult.FailSharedFileUsed:
                            message = Cytaria.Resource.Workstation.Resources.Str_Message_SharedFileUsed;
                            messageDialog.Show(message, title,
                                System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                            break;
                        case Cytaria.Contents.Database.CmResult.FailInvalidName:
                            message = Cytaria.Resource.Workstation.Resources.Str_Message_InvalidName;
                            messageDialog.Show(message, title,
                                System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                            break;
                        default:
                            ret = true;
                            break;
                    }

                    // Rename's own return value becomes the result, so a passed check can still
                    // give false.
                    if (ret)
                    {
                        ret = material.Rename(clipName);
                    }
                }
                catch (Exception)
                {
                    // Any exception from the check, the dialog or the rename ends in false, and
                    // the app database's Message text is written to the console.
                    System.Console.WriteLine(AfxGetApp.Instance.Db.Message);
                    ret = false;
                }
            }
            return ret;
        }
        #endregion

         #region SetClipInOut
        /// <summary>
        /// Applies the data manager's checked in/out marks to its current clip; it returns false
        /// without changes unless the manager is a ClipDataManager with a current clip, valid marks
        /// and a frame-rate converter.
        /// </summary>
        public static bool SetClipInOut(Cytaria.UI.Graphics.Workstation.Lib.DataManager checkMark)
        {
            if (checkMark == null)
            {
                return false;
            }
            // A plain DataManager has no GetCurrentClip, so only the ClipDataManager subtype can
            // go further.
            if (!(checkMark is Cytaria.UI.Graphics.Workstation.Lib.ClipDataManager))
            {
                return false;
            }
            var clip = (checkMark as Cytaria.UI.Graphics.Workstation.Lib.ClipDataManager).GetCurrentClip();
            if (clip == null)
            {
                return false;
            }
            // Anything other than ValidStatus.Valid stops here before any frame is read.
            if (checkMark.ValidMarkInOut.IsValid() != Cytaria.UI.Graphics.Workstation.Lib.ValidMarkInOut.ValidStatus.Valid)
            {
                return false;
            }
            long frameIn = checkMark.ValidMarkInOut.MarkInFrame;
            long frameOut = checkMark.ValidMarkInOut.MarkOutFrame;
            FrameRateConv conv = 
                checkMark.GetConvFrameRate();
            if (conv == null)
            {
                return false;
            }
            // The frames are passed as marked, without conversion, together with the converter's
            // target rate as a fraction, so SetMarkInOut receives the rate that the marks are in.
            return clip.SetMarkInOut(
                conv.FrameRateTo.CommonFraction,
                frameIn,
                frameOut);
        }
        #endregion
        #region CreateSubclip

        /// -----------------------------------------------------------------------------
        /// <summary>
        /// ת※∈╣°
        /// </summary>
        /// -----------------------------------------------------------------------------
        public static bool CreateSubclip(Cytaria.UI.Graphics.Workstation.Lib.DataManager dataManager)
        {
            // Uses the manager's material ID and marks and lets the current bin be chosen by the
            // next overload.
            if (dataManager == null)
            {
                return false;
            }
            return CreateSubclip(dataManager.MaterialID, dataManager.ValidMarkInOut);
        }

        /// -----------------------------------------------------------------------------
        /// <summary>
        /// ת※∈╣°
        /// </summary>
        /// -----------------------------------------------------------------------------
        public static bool CreateSubclip(int materialID, Cytaria.UI.Graphics.Workstation.Lib.ValidMarkInOut checkMark)
        {
            // The bin is the current bin of BinContents at the time of the call; a negative value
            // is rejected by the core overload.
            int binID = AfxGetApp.BinContents.CurrentBinID;
            return CreateSubclip(materialID, checkMark, binID);
        }

        /// -----------------------------------------------------------------------------
        /// <summary>
        /// ת※∈╣°
        /// </summary>
        /// -----------------------------------------------------------------------------
        public static bool CreateSubclip(
            int materialID, Cytaria.UI.Graphics.Workstation.Lib.ValidMarkInOut checkMark, int binID)
        {
            // Core subclip path: each guard returns false, and the bin, mark and creation failures
            // also log a warning.
            if (checkMark == null)
            {
                return false;
            }
            // GetClip returns null for a material that is not a Clip, so playlists and other types
            // cannot be subclipped.
            Clip clip = GetClip(materialID);
            if (clip == null)
            {
                return false;
            }
            if (binID < 0)
            {
                Third.Common.Logger.Process.Warn("Bin is not selected.");
                return false;
            }
            if (checkMark.IsValid() != Cytaria.UI.Graphics.Workstation.Lib.ValidMarkInOut.ValidStatus.Valid)
            {
                Third.Common.Logger.Process.Warn("In point or Out point is invalid.");
                return false;
            }
            long inPoint = checkMark.MarkInFrame;
            long duration = checkMark.MarkInOutDuration;
            // With no converter the marks are used as they stand; with one they are converted back
            // through ConvertReverse before creation.
            FrameRateConv conv = 
                checkMark.GetConvFrameRate();
            if (conv != null)
            {
                // The in point and the duration are converted separately, so the subclip keeps the
                // span between the marks rather than recomputing it from the out point.
                inPoint = conv.ConvertReverse(checkMark.MarkInFrame);
                duration = conv.ConvertReverse(checkMark.MarkInOutDuration);
            }
            // The new subclip takes the source clip's ID, the source material's name, the bin, the
            // start frame and the frame count; a negative return from Create counts as failure.
            if (Cytaria.Contents.Database.ClipBuilder.Instance.Create(
                clip.ClipObject.ClipID, clip.MaterialObject.MaterialName, binID, inPoint, duration) < 0)
            {
                Third.Common.Logger.Process.Warn("Subclip failed to create.");
                return false;
            }
            return true;
        }

        /// -----------------------------------------------------------------------------
        /// <summary>
        /// ת※∈╣°
        /// </summary>
        /// -----------------------------------------------------------------------------
        public static bool CreateSubclip(int materialID, Cytaria.UI.TimeCode inTC, Cytaria.UI.TimeCode outTC)
        {
            // Uses the current bin, like the marks-based overload without a bin.
            int binID = AfxGetApp.BinContents.CurrentBinID;
            return CreateSubclip(materialID, inTC, outTC, binID);
        }

        /// -----------------------------------------------------------------------------
        /// <summary>
        /// ת※∈╣°
        /// </summary>
        /// -----------------------------------------------------------------------------
        public static bool CreateSubclip(int materialID, Cytaria.UI.TimeCode inTC, Cytaria.UI.TimeCode outTC, int binID)
        {
            // -1 stands for a missing mark; it is what a null or IsNoinfo timecode leaves here,
            // and the validity check in the core overload then judges the result.
            long frameIn = -1;
            long frameOut = -1;
            if (inTC != null && (! inTC.IsNoinfo))
            {
                frameIn = inTC.FrameCount;
            }
            if (outTC != null && (!outTC.IsNoinfo))
            {
                frameOut = outTC.FrameCount;
            }
            // The frames are given to the constructor and are also set on the properties before
            // the core overload reads MarkInFrame.
            var checkMark = new Cytaria.UI.Graphics.Workstation.Lib.ValidMarkInOut(
                frameIn, frameOut);
            checkMark.MarkInFrame = frameIn;
            checkMark.MarkOutFrame = frameOut;
            return CreateSubclip(materialID, checkMark, binID);
        }
        #endregion
         #region GetFrameRate
        /// <summary>
        /// Returns Fraction.Zero for null, for types other than Clip and Playlist, and for a clip
        /// without media info.
        /// </summary>
        public static Cytaria.UI.Fraction GetFrameRate(Material material)
        {
            if (material == null)
            {
                return Cytaria.UI.Fraction.Zero;
            }
            if (material is Clip)
            {
                // A clip takes its rate from its media info as numerator over denominator, for
                // example 30000 and 1001 give 30000/1001.
                Cytaria.Contents.Database.MediaInfo info = (material as Clip).Media.Info;
                if (info != null)
                {
                    return new Cytaria.UI.Fraction(
                        info.FrameRateNumerator, info.FrameRateDenominator);
                }
            }
            else if (material is Cytaria.Contents.Database.Playlist)
            {
                // A playlist's rate is VideoRate over VideoScale, with no check on the scale.
                var playlist = material as Cytaria.Contents.Database.Playlist;
                return new Cytaria.UI.Fraction(
                    playlist.VideoRate, playlist.VideoScale);
            }
            return Cytaria.UI.Fraction.Zero;
        }
        #endregion
        #region GetClip, GetFirstClip

        /// -----------------------------------------------------------------------------
        /// <summary>
        /// ※∈╣°
        /// </summary>
        /// -----------------------------------------------------------------------------
        public static Clip GetClip(int materialID)
        {
            // The cast with as gives null when the ID belongs to a material that is not a Clip, or
            // when no material is found.
            return Cytaria.Contents.Manager.Instance.Material.Get(materialID) as Clip;
        }

        /// -----------------------------------------------------------------------------
        /// <summary>
        /// ※∈╣°
        /// </summary>
        /// -----------------------------------------------------------------------------
        public static Clip GetClip(Material material)
        {
            // Resolves the clip again by ID rather than casting the material passed in, so the
            // result comes from the material manager.
            if (material == null || material.MaterialObject == null)
            {
                return null;
            }
            return GetClip(material.MaterialObject.MaterialID);
        }

        /// -----------------------------------------------------------------------------
        /// <summary>
        /// ╞╣亙┴╣╔§∟∈╣°
        /// </summary>
        /// -----------------------------------------------------------------------------
        public static Clip GetFirstClip(int materialID)
        {
            // Looks the material up by ID and hands it to the Material overload, which handles
            // both clips and playlists.
            Material material = GetMaterial(materialID);
            if (material == null)
            {
                return null;
            }
            return GetFirstClip(material);
        }

        /// -----------------------------------------------------------------------------
        /// <summary>
        /// ╞╣亙┴╣╔§∟∈╣°
        /// </summary>
        /// -----------------------------------------------------------------------------
        public static Clip GetFirstClip(Material material)
        {
            if (material == null)
            {
                return null;
            }
            // A clip is its own first clip.
            if (material is Clip)
            {
                return material as Clip;
            }
            if (material is Cytaria.Contents.Database.Playlist)
            {
                Cytaria.Contents.Database.Playlist playlist = material as Cytaria.Contents.Database.Playlist;
                // For a playlist only the first event is used as the starting point; if the search
                // from it returns an event that is not a clip, the result is null.
                if (playlist.EventList.Any())
                {
                     Event eventObj = GetFirstClipEvent(playlist.EventList[0]);
                    if (eventObj != null)
                    {
                        return eventObj.Material as Clip;
                    }
                }
            }
            return null;
        }
        #endregion
        #region GetFirstClipEvent

        /// <summary>
        /// True only for ClipEvent or PlaceHolderEvent; other types and null give false.
        /// </summary>
        public static bool IsClipEventOrPlacehoderEvent(Event eventObj)
        {
            if (eventObj == null)
            {
                return false;
            }
            if(eventObj.EventType == Event.Type.ClipEvent
                || eventObj.EventType == Event.Type.PlaceHolderEvent)
            {
                return true;
            }
            return false;
        }

        /// -----------------------------------------------------------------------------
        /// <summary>
        /// ╞╣亙┴╣╔§∟
        /// </summary>
        /// -----------------------------------------------------------------------------
        public static Event GetFirstClipEvent(Event eventObjArg)
        {
            // Walks down from an event to the first clip or placeholder event, recursing into
            // nested playlists through their first entry and following gap events through their
            // helper's list.
            if (eventObjArg == null)
            {
                return null;
            }
            // A clip or placeholder event ends the search and is returned as it is.
            if (IsClipEventOrPlacehoderEvent(eventObjArg))
            {
                return eventObjArg;
            }
            // For a gap the search continues at the entry in the playlist helper's event list at
            // the gap's EventIndex; when that index is past the end of the list, the gap event
            // itself is returned.
            if (eventObjArg.IsGapEvent)
            {
                var eventList = eventObjArg.PlaylistHelper.EventList;
                if (eventList.Count > eventObjArg.EventIndex)
                {
                    return GetFirstClipEvent(eventList[eventObjArg.EventIndex]);
                }
                return eventObjArg;
            }
            // Any other event only leads further if its material is a Playlist; otherwise the
            // search ends with null.
            var playlist = eventObjArg.Material as Playlist;
            if (playlist == null)
            {
                return null;
            }
            var list = playlist.EventList;
            if (list == null || !list.Any())
            {
                return null;
            }
            // The search goes into the nested playlist through its first event only, so a nested
            // playlist with no events gives null.
            return GetFirstClipEvent(list[0]);
        }
        #endregion

       #region GetClip
       /// -----------------------------------------------------------------------------
       /// <summary>
       /// ※∈╣°
       /// </summary>
       /// -----------------------------------------------------------------------------
       public static Clip GetClipC( int clipID )
       {
          // Looks up by clip ID through the app's ClipBuilder rather than by material ID through
          // the material manager.
          return AfxGetApp.Instance.ClipBuilder.Get( clipID );
       }
       #endregion

        #region GetPairingMaterial

        /// -----------------------------------------------------------------------------
        /// <summary>
        /// ╛ﬂ╒╕╦ь╕╙ь┴╧╣╔─┌╬╗
        /// ┐▄╗Ñ┬ⁿ╬╗╜╘▓╗╢╘Â╘╙ª
        /// </summary>
        /// -----------------------------------------------------------------------------
        public static Material GetPairingMaterial(int materialID)
        {
            // The GetMaterial result may be null; the overload below returns null in that case.
            return GetPairingMaterial(GetMaterial(materialID));
        }

       /// -----------------------------------------------------------------------------
       /// <summary>
       /// ╛ﬂ╒╕╦ь╕╙ь┴╧╣╔─┌╬╗
       /// </summary>
       /// -----------------------------------------------------------------------------
        public static Material GetPairingMaterial(Material material)
        {
           if (material == null || material.MaterialObject == null )
           {
              return null;
           }
          // PairingID may be null; it is turned into -1 so that an unpaired material and a
          // negative ID both give null.
          int pairingID = material.MaterialObject.PairingID ?? -1;
          if (pairingID < 0)
          {
              return null;
          }
          return GetMaterial(pairingID);
       }
        #endregion

        #region IsPairingMaterial

        /// <summary>
        /// Both IDs are resolved first, and a missing material on either side gives false.
        /// </summary>
        public static bool IsPairingMaterial(int materialID1, int materialID2)
        {
            var material1 = GetMaterial(materialID1);
            var material2 = GetMaterial(materialID2);
            return IsPairingMaterial(material1, material2);
        }

        /// -----------------------------------------------------------------------------
        /// <summary>
        /// ╜╘▓╗╢╘Â╘╙ª
        /// </summary>
        /// -----------------------------------------------------------------------------
        public static bool IsPairingMaterial(Material material1, Material material2)
        {
           // Both materials need a MaterialObject, since the comparison below uses their
           // MaterialID values.
           if (material1 == null || material1.MaterialObject == null || 
              material2 == null || material2.MaterialObject == null)
           {
              return false;
           }
           // Only material1's pairing reference is followed, so the result depends on the order of
           // the arguments.
           Material material = GetPairingMaterial(material1);
           if (material == null || material.MaterialObject == null)
           {
              return false;
           }
          // The materials count as paired when material1's partner has the same MaterialID as
          // material2.
          return material.MaterialObject.MaterialID == material2.MaterialObject.MaterialID;
        }
        #endregion
      }

   }
}
