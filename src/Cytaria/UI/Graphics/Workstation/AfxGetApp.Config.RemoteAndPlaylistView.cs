/*
 * Static helpers on the nested Config class read and write playlist-view, display-layout,
 * remote-delay and GPI settings in the shared configuration store. Most setters turn a typed value
 * (bool, enum or Size) into a stored string through GetItem(key).Value. The matching getters read
 * that string back through GetValue or GetItem, map it to the type, and fall back to a fixed
 * default when the string is not recognised. Per-channel settings first check that the device is a
 * UI.Playout, then pick a key from its Channel (P1, P2 or P3); other devices are ignored by the
 * setters and get defaults from the getters. The Convert pairs translate between localized
 * resource captions and stored config tokens, and return any unmatched string unchanged.
 */
using Cytaria.Log.Util;
using System.Collections.Generic;
using System.Windows.Forms;
 
namespace Cytaria.UI.Graphics.Workstation
{
    #region "AfxGetApp"
 
    /// <summary>
    /// MFC 의 AfxGetApp 함수 같이 API 처럼 Macro 메소드를 제공한다.
    /// </summary>
    /// <since>2.0</since>
    public sealed partial class AfxGetApp
    {
        #region Config
 
        /// <summary>
        /// 환경설정항목 2.0 정의
        /// </summary>
        /// <since>2.0</since>
        public partial class Config
        {
            #region "리모콘 지연시간 설정 2018-11-28"
            /// <summary>
            /// 시작 지연 시간
            /// </summary>
            public static string GetRS422StartDelay()
            {
                // Returns the stored text without parsing it, so the caller converts it to a
                // number and handles bad text.
                return Third.Config.RS422.StartDelay.Value;
            }

            /// <summary>
            /// 정지 지연 시간
            /// </summary>
            public static string GetRS422StopDelay()
            {
                // Like the start delay, the raw stored string is returned and parsing is left to
                // the caller.
                return Third.Config.RS422.StopDelay.Value;
            }
            #endregion
 
            #region "Playlist CtrlLib Event Back Color (2017-10-04)"
 
            /// <summary>
            /// 플레이리스트 선택된 이벤트 배경색 설정
            /// </summary>
            public static void IsPlaylistCustomizeSelectedEventBackColor(bool flag)
            {
                // Only two values are ever written here: STATUS_ON for true and STATUS_OFF for
                // false.
                string val = STATUS_ON;
                if (false == flag)
                    val = STATUS_OFF;
                GetItem(CONFIG_Playlist_View_BackColor_SelectedEvent_Mode).Value = val;
            }

            /// <summary>
            /// Getter overload paired with the setter below; it is true only when the stored string
            /// equals STATUS_ON exactly, and any other stored string reads as false.
            /// </summary>
            public static bool ShowPlaylistKeyboardShortcut()
            {
                return (GetValue(CONFIG_Playlist_View_ShowKeyboardShortcut_Mode) == STATUS_ON);
            }

            public static void ShowPlaylistKeyboardShortcut(bool flag)
            {
                // Same on/off encoding as the other flag setters, so the getter overload above can
                // compare against STATUS_ON.
                string val = STATUS_ON;
                if (false == flag)
                    val = STATUS_OFF;
                GetItem(CONFIG_Playlist_View_ShowKeyboardShortcut_Mode).Value = val;
            }

            /// <summary>
            /// 2020/05/08
            /// </summary>
            public static bool ShowPlaylistProgressRate()
            {
                // Exact comparison with STATUS_ON; any other stored value, including STATUS_OFF,
                // gives false.
                return (GetValue(CONFIG_Playlist_View_ShowProgressRate_Mode) == STATUS_ON);
            }

            /// <summary>
            /// 2020/05/08
            /// </summary>
            public static void ShowPlaylistProgressRate(bool flag)
            {
                // Writes STATUS_ON or STATUS_OFF so that ShowPlaylistProgressRate() can read the
                // flag back.
                string val = STATUS_ON;
                if (false == flag)
                    val = STATUS_OFF;
                GetItem(CONFIG_Playlist_View_ShowProgressRate_Mode).Value = val;
            }

            /// <summary>
            /// 현재 활성화된 플레이아웃 장치에 적용된 화면 보기 모드를 설정
            /// </summary>
            public static void SetPlaylistViewMode(UI.Base.DeviceBase device, ObmeZo.ViewMode mode)
            {
                // The as-cast yields null for a null device or any non-Playout device, and then
                // nothing is written.
                UI.Playout play = device as UI.Playout;
                if (play != null)
                {
                    string modeKey = "";
                    // Each playout channel keeps its own view-mode key, so changing P1 does not
                    // affect P2 or P3.
                    switch (play.Channel)
                    {
                        case Third.Common.Application.ChannelType.P1: modeKey = Third.Config.P1.Playlist.View.Mode.Key; break;
                        case Third.Common.Application.ChannelType.P2: modeKey = Third.Config.P2.Playlist.View.Mode.Key; break;
                        case Third.Common.Application.ChannelType.P3: modeKey = Third.Config.P3.Playlist.View.Mode.Key; break;
                    }
                    // Icon, Tile and Grid are stored as constants, and List as the literal "List".
                    // GetPlaylistViewMode compares against these same four strings, so the two
                    // methods must change together. A ViewMode outside these four writes nothing
                    // and leaves the old value in place.
                    if (mode == ObmeZo.ViewMode.Icon)
                        GetItem(modeKey).Value = STATUS_PLAYLIST_VIEWMODE_ICONS;
                    else if (mode == ObmeZo.ViewMode.Tile)
                        GetItem(modeKey).Value = STATUS_PLAYLIST_VIEWMODE_TILES;
                    else if (mode == ObmeZo.ViewMode.List)
                        GetItem(modeKey).Value = "List";
                    else if (mode == ObmeZo.ViewMode.Grid)
                        GetItem(modeKey).Value = STATUS_PLAYLIST_VIEWMODE_DETAILS;
                }
            }

            /// <summary>
            /// 현재 선택된 장치에 적용되어 있는 화면 보기 모드를 반환함
            /// </summary>
            public static ObmeZo.ViewMode GetPlaylistViewMode(UI.Base.DeviceBase device)
            {
                // Same device check and channel-to-key choice as SetPlaylistViewMode, so a value
                // is read from the key it was written to.
                UI.Playout play = device as UI.Playout;
                if (play != null)
                {
                    string modeKey = "";
                    switch (play.Channel)
                    {
                        case Third.Common.Application.ChannelType.P1: modeKey = Third.Config.P1.Playlist.View.Mode.Key; break;
                        case Third.Common.Application.ChannelType.P2: modeKey = Third.Config.P2.Playlist.View.Mode.Key; break;
                        case Third.Common.Application.ChannelType.P3: modeKey = Third.Config.P3.Playlist.View.Mode.Key; break;
                    }

                    // String comparisons are exact; for example, a stored value that differs from
                    // the constant only in letter case matches no branch.
                    string modeValue = GetValue(modeKey);
                    if (modeValue == STATUS_PLAYLIST_VIEWMODE_ICONS)
                        return ObmeZo.ViewMode.Icon;
                    else if (modeValue == STATUS_PLAYLIST_VIEWMODE_TILES)
                        return ObmeZo.ViewMode.Tile;
                    else if (modeValue == "List")
                        return ObmeZo.ViewMode.List;
                    else if (modeValue == STATUS_PLAYLIST_VIEWMODE_DETAILS)
                        return ObmeZo.ViewMode.Grid;
                }
                // List is the fallback when the device is not a Playout or the stored string
                // matches none of the four tokens.
                return ObmeZo.ViewMode.List;
            }

            /// <summary>
            /// 현재 활성화된 플레이아웃 장치에 적용된 섬네일 크기 유형을 설정
            /// </summary>
            public static void SetPlaylistViewThumbSizeType(UI.Base.DeviceBase device, ThumbSizeType type)
            {
                UI.Playout play = device as UI.Playout;
                if (play != null)
                {
                    string modeKey = "";
                    switch (play.Channel)
                    {
                        case Third.Common.Application.ChannelType.P1: modeKey = Third.Config.P1.Playlist.View.ThumbnailSize.Key; break;
                        case Third.Common.Application.ChannelType.P2: modeKey = Third.Config.P2.Playlist.View.ThumbnailSize.Key; break;
                        case Third.Common.Application.ChannelType.P3: modeKey = Third.Config.P3.Playlist.View.ThumbnailSize.Key; break;
                    }

                    // Large, Middle and Small map to constants, while Custom is stored as the
                    // literal "Custom", which GetPlaylistViewThumbSizeType checks for. Any other
                    // ThumbSizeType value writes nothing.
                    if (type == ThumbSizeType.Large)
                    {
                        GetItem(modeKey).Value = STATUS_PLAYLIST_VIEW_THUMBSIZE_LARGE;
                    }
                    else if (type == ThumbSizeType.Middle)
                    {
                        GetItem(modeKey).Value = STATUS_PLAYLIST_VIEW_THUMBSIZE_MIDDLE;
                    }
                    else if (type == ThumbSizeType.Small)
                    {
                        GetItem(modeKey).Value = STATUS_PLAYLIST_VIEW_THUMBSIZE_SMALL;
                    }
                    else if (type == ThumbSizeType.Custom)
                    {
                        GetItem(modeKey).Value = "Custom";
                    }
                }
            }

            /// <summary>
            /// 현재 선택된 장치에 적용되어 있는 섬네일 크기 유형을 반환함
            /// </summary>
            public static ThumbSizeType GetPlaylistViewThumbSizeType(UI.Base.DeviceBase device)
            {
                UI.Playout play = device as UI.Playout;
                if (play != null)
                {
                    string modeKey = "";
                    switch (play.Channel)
                    {
                        case Third.Common.Application.ChannelType.P1: modeKey = Third.Config.P1.Playlist.View.ThumbnailSize.Key; break;
                        case Third.Common.Application.ChannelType.P2: modeKey = Third.Config.P2.Playlist.View.ThumbnailSize.Key; break;
                        case Third.Common.Application.ChannelType.P3: modeKey = Third.Config.P3.Playlist.View.ThumbnailSize.Key; break;
                    }

                    // Reverse of the setter mapping; each token written there maps back to the
                    // same enum member.
                    string modeValue = GetValue(modeKey);
                    if (modeValue == STATUS_PLAYLIST_VIEW_THUMBSIZE_LARGE)
                        return ThumbSizeType.Large;
                    else if (modeValue == STATUS_PLAYLIST_VIEW_THUMBSIZE_MIDDLE)
                        return ThumbSizeType.Middle;
                    else if (modeValue == STATUS_PLAYLIST_VIEW_THUMBSIZE_SMALL)
                        return ThumbSizeType.Small;
                    else if (modeValue == "Custom")
                        return ThumbSizeType.Custom;
                }
                // Custom is the fallback for a non-Playout device or an unrecognised value, which
                // sends the caller to GetPlaylistViewCustomThumbSize for the actual size.
                return ThumbSizeType.Custom;
            }

            /// <summary>
            /// 현재 활성화된 플레이아웃 장치의 섬네일 크기 설정
            /// </summary>
            public static void SetPlaylistViewCustomThumbSize(UI.Base.DeviceBase device, System.Drawing.Size sizeThumb)
            {
                // Only reached for Playout devices; width and height are kept under two separate
                // keys per channel.
                UI.Playout play = device as UI.Playout;
                if (play != null)
                {
                    string widthModeKey = "";
                    string heightModeKey = "";
                    switch (play.Channel)
                    {
                        case Third.Common.Application.ChannelType.P1: widthModeKey = Third.Config.P1.Playlist.View.CustomThumbnailSize.Width.Key; heightModeKey = Third.Config.P1.Playlist.View.CustomThumbnailSize.Height.Key; break;
                        case Third.Common.Application.ChannelType.P2: widthModeKey = Third.Config.P2.Playlist.View.CustomThumbnailSize.Width.Key; heightModeKey = Third.Config.P2.Playlist.View.CustomThumbnailSize.Height.Key; break;
                        case Third.Common.Application.ChannelType.P3: widthModeKey = Third.Config.P3.Playlist.View.CustomThumbnailSize.Width.Key; heightModeKey = Third.Config.P3.Playlist.View.CustomThumbnailSize.Height.Key; break;
                        // A channel other than P1, P2 or P3 returns before anything is written.
                        default: return;
                    }
                    // Width and height are stored as decimal strings with no range check here.
                    // GetPlaylistViewCustomThumbSize rejects zero or negative values when reading
                    // them back.
                    GetItem(widthModeKey).Value = sizeThumb.Width.ToString();
                    GetItem(heightModeKey).Value = sizeThumb.Height.ToString();
                }
            }

            /// <summary>
            /// 현재 활성화된 플레이아웃 장치에 적용된 섬네일 크기 반환
            /// </summary>
            public static System.Drawing.Size GetPlaylistViewCustomThumbSize(UI.Base.DeviceBase device)
            {
                // 160 by 90 is the default returned whenever no usable stored size exists:
                // non-Playout device, unknown channel, unparsable text or a non-positive
                // dimension.
                System.Drawing.Size size = new System.Drawing.Size(160, 90);
                UI.Playout play = device as UI.Playout;
                if (play != null)
                {
                    string widthModeKey = "";
                    string heightModeKey = "";
                    switch (play.Channel)
                    {
                        case Third.Common.Application.ChannelType.P1: widthModeKey = Third.Config.P1.Playlist.View.CustomThumbnailSize.Width.Key; heightModeKey = Third.Config.P1.Playlist.View.CustomThumbnailSize.Height.Key; break;
                        case Third.Common.Application.ChannelType.P2: widthModeKey = Third.Config.P2.Playlist.View.CustomThumbnailSize.Width.Key; heightModeKey = Third.Config.P2.Playlist.View.CustomThumbnailSize.Height.Key; break;
                        case Third.Common.Application.ChannelType.P3: widthModeKey = Third.Config.P3.Playlist.View.CustomThumbnailSize.Width.Key; heightModeKey = Third.Config.P3.Playlist.View.CustomThumbnailSize.Height.Key; break;
                        // Unlike the view-mode and thumb-size getters, an unknown channel returns
                        // the default at once.
                        default: return size;
                    }

                    int width = 0, height = 0;
                    // Both values must parse as integers and both must be above zero. For example,
                    // stored "320" and "0" gives height 0, which fails the check, so 160x90 is
                    // returned. Because of short-circuiting, the height is not parsed once the
                    // width fails.
                    if (int.TryParse(GetItem(widthModeKey).Value, out width) == false
                        || int.TryParse(GetItem(heightModeKey).Value, out height) == false
                        || width <= 0
                        || height <= 0)
                    {
                        return size;
                    }

                    // A size is built only from values that passed every check, so its width and
                    // height are always positive.
                    return new System.Drawing.Size(width, height);
                }
                return size;
            }
            #endregion
 
            #region "2P1P, R1P2, 1P1P"
            /// <summary>
            /// 2P1P, R1P2, 1P1P 화면인지를 구분하는 환경값
            /// </summary>
            public static DisplayViewMode GetDisplayViewMode()
            {
                // Maps the typed config value to the UI enum. The three two-channel layouts have
                // their own cases, and the three-channel value or any unexpected value ends as
                // Ch3.
                switch (Third.Config.Display.DisplayViewMode.TypeValue)
                {
                    case Third.Config.DisplayViewMode._2ch_P1_P2: return DisplayViewMode.Ch2_P1P2;
                    case Third.Config.DisplayViewMode._2ch_R1_P2: return DisplayViewMode.Ch2_R1P2;
                    case Third.Config.DisplayViewMode._2ch_R1_P1: return DisplayViewMode.Ch2_R1P1;
                    case Third.Config.DisplayViewMode._3ch: return DisplayViewMode.Ch3;
                    default: break;
                }
                // Reached through the default branch, so any stored layout not listed above reads
                // as the three-channel layout.
                return DisplayViewMode.Ch3;
            }
 
            /// <summary>
            /// 2P1P, R1P2, 1P1P 화면 구분 변경
            /// </summary>
            public static void SetDisplayViewMode(DisplayViewMode viewMode)
            {
                // Mirror of GetDisplayViewMode: Ch3 and any enum value without a case are stored
                // as _3ch, so a set followed by a get returns the same layout for the listed
                // modes.
                switch (viewMode)
                {
                    case DisplayViewMode.Ch2_P1P2: Third.Config.Display.DisplayViewMode.SetValue(Third.Config.DisplayViewMode._2ch_P1_P2); break;
                    case DisplayViewMode.Ch2_R1P2: Third.Config.Display.DisplayViewMode.SetValue(Third.Config.DisplayViewMode._2ch_R1_P2); break;
                    case DisplayViewMode.Ch2_R1P1: Third.Config.Display.DisplayViewMode.SetValue(Third.Config.DisplayViewMode._2ch_R1_P1); break;
                    default: Third.Config.Display.DisplayViewMode.SetValue(Third.Config.DisplayViewMode._3ch); break;
                }
            }
            #endregion
 
 
            #region "2020/04/30 리모컨 인터페이스 관련"
            /// <summary>
            /// Turns the localized caption shown in the GUI into the token stored in config. Custom
            /// becomes the literal "Custom", which ConvertConfigToGui_RemoteDelayMode checks for.
            /// Text that matches no caption is returned unchanged, so a value already in token form
            /// also passes through.
            /// </summary>
            public static string ConvertGuiToConfig_RemoteDelayMode(string value)
            {
                if (value == Cytaria.Resource.Workstation.Resources.Str_Config_RemoteDelayMode_None)
                    return STATUS_RS422_DELAYMODE_NONE;
                if (value == Cytaria.Resource.Workstation.Resources.Str_Config_RemoteDelayMode_Sync)
                    return STATUS_RS422_DELAYMODE_SYNC;
                if (value == Cytaria.Resource.Workstation.Resources.Str_Config_RemoteDelayMode_Custom)
                    return "Custom";
                return value;
 
            }

            /// <summary>
            /// Inverse of the GUI-to-config conversion. A stored token with no caption mapping,
            /// such as an unexpected string, is shown to the user as it is.
            /// </summary>
            public static string ConvertConfigToGui_RemoteDelayMode(string value)
            {
                if (value == STATUS_RS422_DELAYMODE_NONE)
                    return Cytaria.Resource.Workstation.Resources.Str_Config_RemoteDelayMode_None;
                if (value == STATUS_RS422_DELAYMODE_SYNC)
                    return Cytaria.Resource.Workstation.Resources.Str_Config_RemoteDelayMode_Sync;
                if (value == "Custom")
                    return Cytaria.Resource.Workstation.Resources.Str_Config_RemoteDelayMode_Custom;
                return value;
            }
            #endregion
 
 
            #region "2020/04/30 GPI 인터페이스 관련"
            /// <summary>
            /// Same caption-to-token pattern as the remote delay mode, with only the default and
            /// custom choices.
            /// </summary>
            public static string ConvertGuiToConfig_GpiOutputTriggerWindowMode(string value)
            {
                if (value == Cytaria.Resource.Workstation.Resources.Str_Config_GpiTriggerWindowMode_Default)
                    return STATUS_GPI_OUTPUT_TRIGGER_WINDOW_MODE_DEFAULT;
                if (value == Cytaria.Resource.Workstation.Resources.Str_Config_GpiTriggerWindowMode_Custom)
                    return "Custom";
                return value;
            }

            /// <summary>
            /// Turns the stored GPI trigger window token back into its localized caption and passes
            /// any other string through unchanged.
            /// </summary>
            public static string ConvertConfigToGui_GpiOutputTriggerWindowMode(string value)
            {
                if (value == STATUS_GPI_OUTPUT_TRIGGER_WINDOW_MODE_DEFAULT)
                    return Cytaria.Resource.Workstation.Resources.Str_Config_GpiTriggerWindowMode_Default;
                if (value == "Custom")
                    return Cytaria.Resource.Workstation.Resources.Str_Config_GpiTriggerWindowMode_Custom;
                return value;
            }
            #endregion
        }
        #endregion
    }
    #endregion
}
