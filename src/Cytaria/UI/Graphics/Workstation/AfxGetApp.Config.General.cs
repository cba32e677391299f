/*
 * Static accessors read and write workstation settings, either per channel or device or for
 * general options. Per-channel values come through a dynamic object from the channel's
 * GetConfigAccessor. Player display modes and general toggles use the static Third.Config tree.
 * The remaining keys are read by string path through GetValue. Most readers catch exceptions and
 * fall back to a default such as false, null, "Unknown" or the default frame color, so callers
 * never see a configuration failure.
 */
using System;
using System.Windows.Forms;
using Third.Common.Application;
using Cytaria.UI.Graphics.Workstation.Forms;

namespace Cytaria.UI.Graphics.Workstation
{
    public sealed partial class AfxGetApp
    {
        public partial class Config
        {
            #region "LocalOperation"
            /// <summary>
            /// Returns true only when the channel is not None, its accessor is non-null and
            /// LocalOperation.Remote converts to true. Any exception also yields false, including a
            /// runtime binder failure when a member is absent.
            /// </summary>
            public static bool IsLocalOperationEnabled(Third.Common.Application.ChannelType ch)
            {
                try
                {
                    if( ch == Third.Common.Application.ChannelType.None )
                        return false;

                    // Members on a dynamic value are bound at run time, so a misnamed or missing
                    // setting throws here or below and is caught, rather than failing to compile.
                    dynamic cfg = ch.GetConfigAccessor();
                    if( null == cfg )
                        return false;

                    return cfg.LocalOperation.Remote.Item.ToBool();
                }
                catch( System.Exception )
                {
                }

                return false;
            }

            /// <summary>
            /// Passes the device's channel to the overload above, so the same false defaults apply.
            /// </summary>
            public static bool IsLocalOperationEnabled(Cytaria.UI.Base.DeviceBase device)
            {
                return IsLocalOperationEnabled(device.Channel);
            }

            #endregion

            #region "SettingFormType"
            /// <summary>
            /// Returns the SettingForm string, or null when the accessor is null or anything
            /// throws. Because the device and Channel are dereferenced inside the try, a null
            /// device also yields null.
            /// </summary>
            public static string GetSettingFormType(Cytaria.UI.Base.DeviceBase device)
            {
                try
                {
                    dynamic cfg = device.Channel.GetConfigAccessor();
                    if( null != cfg )
                        return cfg.SettingForm.Value;
                }
                catch( System.Exception )
                {
                }
                return null;
            }

            /// <summary>
            /// Write counterpart of GetSettingFormType. Failures are swallowed, so the caller
            /// cannot tell whether the value was stored.
            /// </summary>
            public static void SetSettingFormType(Cytaria.UI.Base.DeviceBase device, string value)
            {
                try
                {
                    dynamic cfg = device.Channel.GetConfigAccessor();
                    if( null != cfg )
                        cfg.SettingForm.SetValue(value);
                }
                catch( System.Exception )
                {
                }
            }
            #endregion

            #region "RemoteControlTitle"
            /// <summary>
            /// Unlike IsLocalOperationEnabled, ChannelType.None is not filtered first. Its result
            /// depends on GetConfigAccessor, and "Unknown" is returned whenever no title can be
            /// read.
            /// </summary>
            public static string GetRemoteControlTitle(Third.Common.Application.ChannelType ch)
            {
                try
                {
                    dynamic cfg = ch.GetConfigAccessor();
                    if( null != cfg )
                        return cfg.RemoteControl.Value;
                }
                catch( System.Exception )
                {
                }

                return "Unknown";
            }
            #endregion

            #region "PlayerDisplayMode"
            /// <summary>
            /// Only P1, P2 and P3 have a display mode setting, and any other channel yields
            /// ClipView. For example, a playout on P2 whose DisplayMode is Playlist returns
            /// PlaylistView, and one set to Clip returns ClipView.
            /// </summary>
            public static Forms.PlayerEditMode GetPlayerDisplayMode(Cytaria.UI.Playout playout)
            {
                bool isPlaylist = false;

                switch( playout.Channel )
                {
                    case Third.Common.Application.ChannelType.P1:
                        isPlaylist = (Third.Config.P1.DisplayMode.TypeValue == Third.Config.PlayerDisplayMode.Playlist);
                        break;
                    case Third.Common.Application.ChannelType.P2:
                        isPlaylist = (Third.Config.P2.DisplayMode.TypeValue == Third.Config.PlayerDisplayMode.Playlist);
                        break;
                    case Third.Common.Application.ChannelType.P3:
                        isPlaylist = (Third.Config.P3.DisplayMode.TypeValue == Third.Config.PlayerDisplayMode.Playlist);
                        break;
                    default:
                        break;
                }

                if (isPlaylist)
                    return Forms.PlayerEditMode.PlaylistView;

                return Forms.PlayerEditMode.ClipView;
            }

            /// <summary>
            /// Inverse of GetPlayerDisplayMode: ClipView is stored as Clip and PlaylistView as
            /// Playlist. Any other mode is ignored, and channels outside P1 to P3 match no case, so
            /// nothing is written.
            /// </summary>
            public static void SetPlayerDisplayMode(Cytaria.UI.Playout playout, Forms.PlayerEditMode mode)
            {
                if( mode == Forms.PlayerEditMode.ClipView || mode == Forms.PlayerEditMode.PlaylistView )
                {
                    switch (playout.Channel)
                    {
                        case Third.Common.Application.ChannelType.P1:
                            Third.Config.P1.DisplayMode.SetValue(mode == Forms.PlayerEditMode.ClipView ? Third.Config.PlayerDisplayMode.Clip : Third.Config.PlayerDisplayMode.Playlist);
                            break;
                        case Third.Common.Application.ChannelType.P2:
                            Third.Config.P2.DisplayMode.SetValue(mode == Forms.PlayerEditMode.ClipView ? Third.Config.PlayerDisplayMode.Clip : Third.Config.PlayerDisplayMode.Playlist);
                            break;
                        case Third.Common.Application.ChannelType.P3:
                            Third.Config.P3.DisplayMode.SetValue(mode == Forms.PlayerEditMode.ClipView ? Third.Config.PlayerDisplayMode.Clip : Third.Config.PlayerDisplayMode.Playlist);
                            break;
                    }
                }
            }
            #endregion

            #region "DF mode (General/DFMode)"
            /// <summary>
            /// Reads the General/DFMode toggle as a bool, without any exception handling.
            /// </summary>
            public static bool IsGeneralDFMode()
            {
                return Third.Config.General.DFMode.Item.ToBool();
            }
            #endregion

            #region "ExportMessage (General/ShowMessage)"
            public static bool GetNeedToShowMediaFilesExportMessage()
            {
                return Third.Config.General.ShowMessage.ExportMediaFiles.Item.ToBool();
            }

            /// <summary>
            /// Stores the flag as ToggleState On or Off, which the getter above reads back through
            /// Item.ToBool.
            /// </summary>
            public static void SetNeedToShowMediaFilesExportMessage(bool need)
            {
                Third.Config.General.ShowMessage.ExportMediaFiles.SetValue(need ? 
                            Third.Config.ToggleState.On : Third.Config.ToggleState.Off);
            }

            public static bool GetNeedToShowTwfFilesExportMessage()
            {
                return Third.Config.General.ShowMessage.ExportTwfFiles.Item.ToBool();
            }

            public static void SetNeedToShowTwfFilesExportMessage(bool need)
            {
                Third.Config.General.ShowMessage.ExportTwfFiles.SetValue(need ? 
                            Third.Config.ToggleState.On : Third.Config.ToggleState.Off);
            }
            #endregion

            #region "Static/Folder/Media"
            /// <summary>
            /// Returns the configured media folder string unchanged.
            /// </summary>
            public static string GetMediaFolder()
            {
                return Third.Config.Static.Folder.Media.Value;
            }
            #endregion

            #region "Static/ThumbnailFrameColor (Static/ThumbnailFrameColor/x/R,G,B)"
            /// <summary>
            /// A negative index returns the default color at once. Otherwise the components are
            /// read from keys under the index; for index 2 that means the ThumbnailFrameColor key
            /// followed by /2/R, /2/G and /2/B.
            /// </summary>
            public static System.Drawing.Color GetThumbnailFrameColor(int index)
            {
                if (index < 0)
                    return DefineData.THUMBNAIL_FRAME_COLOR_DEFAULT;

                string szKeyName = CONFIG_Static_ThumbnailFrameColor + "/" + index.ToString();

                // These defaults are replaced on success. If any one read fails, the catch returns
                // the whole default color, so a partly read value never mixes with default
                // components.
                int nRGB_R = DefineData.THUMBNAIL_FRAME_COLOR_DEFAULT.R;
                int nRGB_G = DefineData.THUMBNAIL_FRAME_COLOR_DEFAULT.G;
                int nRGB_B = DefineData.THUMBNAIL_FRAME_COLOR_DEFAULT.B;

                try
                {
                    // Convert.ToInt32 turns a null string into 0 without throwing. Non-numeric
                    // text throws FormatException and falls through to the default.
                    nRGB_R = System.Convert.ToInt32(GetValue(szKeyName + "/R"));
                    nRGB_G = System.Convert.ToInt32(GetValue(szKeyName + "/G"));
                    nRGB_B = System.Convert.ToInt32(GetValue(szKeyName + "/B"));
                }
                catch {
                    return DefineData.THUMBNAIL_FRAME_COLOR_DEFAULT;
                }

                return System.Drawing.Color.FromArgb(nRGB_R, nRGB_G, nRGB_B);
            }
            #endregion

            #region "General"

            /// <summary>
            /// Returns the raw string stored under the general new-bin-name key.
            /// </summary>
            public static string GetNewBinName()
            {
                return GetValue(CONFIG_General_NewBinName);
            }

            /// <summary>
            /// Both branches return the out value, so the result is whatever GetValue assigned to
            /// it, even when the lookup reports false. The item output is not used.
            /// </summary>
            public static string GetNewPlaylistName()
            {
                string strConfigValue = "";
                Cytaria.Config.Item cfg = null;

                if ((GetValue(CONFIG_General_NewPlaylistName, out strConfigValue, out cfg) == true))
                    return strConfigValue;

                return strConfigValue;
            }

            /// <summary>
            /// Returns the raw string under the batch-capture clip base-name key, name spelled as
            /// in the constant.
            /// </summary>
            public static string GetNewBacthCaptureClipBaseName()
            {
                return GetValue(CONFIG_General_NewBacthCaptureClipBaseName);
            }

            /// <summary>
            /// True only when the stored string equals Config.STATUS_ON exactly. String inequality
            /// is ordinal and case-sensitive, so null, a different case or any other text gives
            /// false.
            /// </summary>
            public static bool GetPlaylistAutoScrollEventRow()
            {
                string strConfigValue = "";

                strConfigValue = GetValue(CONFIG_General_AutoScroll);
                if (strConfigValue != Config.STATUS_ON)
                    return false;
                else
                    return true;
            }

            /// <summary>
            /// Same exact-match rule as the auto-scroll flag, applied to the AutoEject key.
            /// </summary>
            public static bool GetAutoEject()
            {
                string strConfigValue = "";

                strConfigValue = GetValue(CONFIG_General_AutoEject);
                if (strConfigValue != Config.STATUS_ON)
                    return false;
                else
                    return true;
            }

            #endregion
        }
    }
}
