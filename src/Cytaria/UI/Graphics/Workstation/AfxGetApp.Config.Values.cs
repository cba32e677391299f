/*
 * Defines configuration key paths and the fixed status strings stored as setting values, plus
 * static helpers that read settings through the shared Cytaria.Config.Controller. A key path is a
 * slash-separated list of group names ending in an item name. GetItem splits the path and walks
 * the groups down to that item. GetValue wraps GetItem and turns every failure into an empty
 * string or a false result, and GetLanguageCultureInfo is built on GetValue. The other helpers map
 * record container codecs to display labels and back, and read per-channel sync and auto-play
 * flags straight from Third.Config.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using Third.Common;
using Third.Common.Application;

namespace Cytaria.UI.Graphics.Workstation
{ 
    public sealed partial class AfxGetApp
    {
        public partial class Config
        {
            /// <summary>
            /// GetItem splits every CONFIG_ key on this character, so it must not occur inside a
            /// group or item name; for example "Bin/FtpServer/FtpMaxClients" splits into the groups
            /// Bin and FtpServer and the item FtpMaxClients.
            /// </summary>
            public const char CONFIG_KEY_SEPARATOR = '/';

            /// <summary>
            /// Status strings are plain setting values rather than key paths, so none of them
            /// contains the separator.
            /// </summary>
            public const string STATUS_ON = "On";
            public const string STATUS_OFF = "Off";
            public const string STATUS_ORDER_ASCEND = "Ascend";
            public const string STATUS_ORDER_DESCEND = "Descend";
            public const string STATUS_TIMECODE_EXTERNAL = "External";
            public const string STATUS_BIN_DISPLAYMODE_THUMBNAIL = "Thumbnail";
            public const string STATUS_BIN_DISPLAYMODE_LIST = "List";
            public const string STATUS_AUDIO_DISPLAYSCALE_PEAK0 = "Peak0";
            public const string STATUS_AUDIO_DISPLAYSCALE_REF0 = "Ref0";
            /// <summary>
            /// These reference levels are kept as text, with the minus sign as part of the value.
            /// </summary>
            public const string STATUS_AUDIO_REFERENCE_LEVEL_MINUS20 = "-20";
            public const string STATUS_AUDIO_REFERENCE_LEVEL_MINUS18 = "-18";
            public const string STATUS_AUDIO_REFERENCE_LEVEL_MINUS12 = "-12";
            /// <summary>
            /// Long labels for capture file formats, each a codec name followed by its container in
            /// parentheses, so the same codec in MXF and MOV gets two separate constants.
            /// </summary>
            public const string STATUS_CAPTURE_FILE_GUIVIEW_AVI_HQX = "IxmeZo HQX (AVI)";
            public const string STATUS_CAPTURE_FILE_GUIVIEW_MXF_XDCAMHD422 = "XDCAM HD422 (MXF)";
            public const string STATUS_CAPTURE_FILE_GUIVIEW_MXF_XDCAMHD = "XDCAM HD (MXF)";
            public const string STATUS_CAPTURE_FILE_GUIVIEW_MXF_XDCAMIMX = "XDCAM IMX (MXF)";
            public const string STATUS_CAPTURE_FILE_GUIVIEW_MXF_XDCAMDV = "XDCAM DV (MXF)";
            public const string STATUS_CAPTURE_FILE_GUIVIEW_MXF_HQX = "IxmeZo HQX (MXF)";
            public const string STATUS_CAPTURE_FILE_GUIVIEW_MXF_DNXHD220X = "Avid DNxHD 220x (MXF)";
            public const string STATUS_CAPTURE_FILE_GUIVIEW_MXF_DNXHD220 = "Avid DNxHD 220 (MXF)";
            public const string STATUS_CAPTURE_FILE_GUIVIEW_MXF_DNXHD145 = "Avid DNxHD 145 (MXF)";
            public const string STATUS_CAPTURE_FILE_GUIVIEW_MXF_DNXHD100 = "Avid DNxHD 100 (MXF)";
            public const string STATUS_CAPTURE_FILE_GUIVIEW_MXF_DNXHD36 = "Avid DNxHD 36 (MXF)";
            public const string STATUS_CAPTURE_FILE_GUIVIEW_MXF_DNXHRHQ = "Avid DNxHR HQ (MXF)";
            public const string STATUS_CAPTURE_FILE_GUIVIEW_MXF_DNXHRSQ = "Avid DNxHR SQ (MXF)";
            public const string STATUS_CAPTURE_FILE_GUIVIEW_MXF_DNXHRLB = "Avid DNxHR LB (MXF)";
            public const string STATUS_CAPTURE_FILE_GUIVIEW_MOV_DNXHD220X = "Avid DNxHD 220x (MOV)";
            public const string STATUS_CAPTURE_FILE_GUIVIEW_MOV_DNXHD220 = "Avid DNxHD 220 (MOV)";
            public const string STATUS_CAPTURE_FILE_GUIVIEW_MOV_DNXHD145 = "Avid DNxHD 145 (MOV)";
            public const string STATUS_CAPTURE_FILE_GUIVIEW_MOV_DNXHD100 = "Avid DNxHD 100 (MOV)";
            public const string STATUS_CAPTURE_FILE_GUIVIEW_MOV_DNXHD36 = "Avid DNxHD 36 (MOV)";
            public const string STATUS_CAPTURE_FILE_GUIVIEW_MOV_DNXHRHQ = "Avid DNxHR HQ (MOV)";
            public const string STATUS_CAPTURE_FILE_GUIVIEW_MOV_DNXHRSQ = "Avid DNxHR SQ (MOV)";
            public const string STATUS_CAPTURE_FILE_GUIVIEW_MOV_DNXHRLB = "Avid DNxHR LB (MOV)";
            public const string STATUS_CAPTURE_FILE_GUIVIEW_MXF_XAVCI4K480C = "XAVC 4K Intra Class480 CBG (MXF)";
            public const string STATUS_CAPTURE_FILE_GUIVIEW_MXF_XAVCI4K480V = "XAVC 4K Intra Class480 VBR (MXF)";
            public const string STATUS_CAPTURE_FILE_GUIVIEW_MXF_XAVCI4K300C = "XAVC 4K Intra Class300 CBG (MXF)";
            public const string STATUS_CAPTURE_FILE_GUIVIEW_MXF_XAVCI4K300V = "XAVC 4K Intra Class300 VBR (MXF)";
            public const string STATUS_CAPTURE_FILE_GUIVIEW_MXF_XAVCIQFHD480C = "XAVC QFHD Intra Class480 CBG (MXF)";
            public const string STATUS_CAPTURE_FILE_GUIVIEW_MXF_XAVCIQFHD480V = "XAVC QFHD Intra Class480 VBR (MXF)";
            public const string STATUS_CAPTURE_FILE_GUIVIEW_MXF_XAVCIQFHD300C = "XAVC QFHD Intra Class300 CBG (MXF)";
            public const string STATUS_CAPTURE_FILE_GUIVIEW_MXF_XAVCIQFHD300V = "XAVC QFHD Intra Class300 VBR (MXF)";
            public const string STATUS_CAPTURE_FILE_GUIVIEW_MXF_XAVCL422QFHD200 = "XAVC QFHD Long422 200 (MXF)";
            public const string STATUS_CAPTURE_FILE_GUIVIEW_MXF_XAVCL422QFHD140 = "XAVC QFHD Long422 140 (MXF)";
            public const string STATUS_CAPTURE_FILE_GUIVIEW_MXF_XAVCL422QFHD100 = "XAVC QFHD Long422 100 (MXF)";
            public const string STATUS_CAPTURE_FILE_GUIVIEW_MXF_XAVCLQFHD150 = "XAVC QFHD Long 150 (MXF)";
            public const string STATUS_CAPTURE_FILE_GUIVIEW_MXF_XAVCLQFHD100 = "XAVC QFHD Long 100 (MXF)";
            public const string STATUS_CAPTURE_FILE_GUIVIEW_MXF_XAVCLQFHD60 = "XAVC QFHD Long 60 (MXF)";
            public const string STATUS_CAPTURE_FILE_GUIVIEW_MXF_XAVCIHD100 = "XAVC HD Intra Class100 (MXF)";
            public const string STATUS_CAPTURE_FILE_GUIVIEW_MXF_XAVCIHD50 = "XAVC HD Intra Class50 (MXF)";
            public const string STATUS_CAPTURE_FILE_GUIVIEW_MXF_XAVCL422HD50 = "XAVC HD Long422 50 (MXF)";
            public const string STATUS_CAPTURE_FILE_GUIVIEW_MXF_XAVCL422HD35 = "XAVC HD Long422 35 (MXF)";
            public const string STATUS_CAPTURE_FILE_GUIVIEW_MXF_XAVCL422HD25 = "XAVC HD Long422 25 (MXF)";
            public const string STATUS_CAPTURE_FILE_GUIVIEW_MXF_PRORES422HQ = "Apple ProRes 422 HQ (MXF)";
            public const string STATUS_CAPTURE_FILE_GUIVIEW_MXF_PRORES422 = "Apple ProRes 422 (MXF)";
            public const string STATUS_CAPTURE_FILE_GUIVIEW_MXF_PRORES422LT = "Apple ProRes 422 LT (MXF)";
            public const string STATUS_CAPTURE_FILE_GUIVIEW_MXF_PRORES422PROXY = "Apple ProRes 422 Proxy (MXF)";
            public const string STATUS_CAPTURE_FILE_GUIVIEW_MOV_PRORES422HQ = "Apple ProRes 422 HQ (MOV)";
            public const string STATUS_CAPTURE_FILE_GUIVIEW_MOV_PRORES422 = "Apple ProRes 422 (MOV)";
            public const string STATUS_CAPTURE_FILE_GUIVIEW_MOV_PRORES422LT = "Apple ProRes 422 LT (MOV)";
            public const string STATUS_CAPTURE_FILE_GUIVIEW_MOV_PRORES422PROXY = "Apple ProRes 422 Proxy (MOV)";
            /// <summary>
            /// Short labels drop the bitrate or profile part, leaving one label per codec family
            /// and container; for example the three DNxHR MXF entries above all share "DNxHR
            /// (MXF)".
            /// </summary>
            public const string STATUS_CAPTURE_FILE_GUIVIEW_AVI_HQX_S = "HQX (AVI)";
            public const string STATUS_CAPTURE_FILE_GUIVIEW_MXF_HQX_S = "HQX (MXF)";
            public const string STATUS_CAPTURE_FILE_GUIVIEW_MXF_XDCAM_S = "XDCAM (MXF)";
            public const string STATUS_CAPTURE_FILE_GUIVIEW_MXF_DNXHD_S = "DNxHD (MXF)";
            public const string STATUS_CAPTURE_FILE_GUIVIEW_MXF_DNXHR_S = "DNxHR (MXF)";
            public const string STATUS_CAPTURE_FILE_GUIVIEW_MOV_DNXHD_S = "DNxHD (MOV)";
            public const string STATUS_CAPTURE_FILE_GUIVIEW_MOV_DNXHR_S = "DNxHR (MOV)";
            public const string STATUS_CAPTURE_FILE_GUIVIEW_MXF_XAVC_S = "XAVC (MXF)";
            public const string STATUS_CAPTURE_FILE_GUIVIEW_MXF_PRORES_S = "ProRes (MXF)";
            public const string STATUS_CAPTURE_FILE_GUIVIEW_MOV_PRORES_S = "ProRes (MOV)";
            public const string STATUS_GPI_INPUT_TRIGGERACTION_KEYBOARDSHORTCUT = "Keyboard Shortcut";
            public const string STATUS_PLAYLIST_EVENTTEMPLATE_FADE_COLOR_BLACK = "Black";
            public const string STATUS_PLAYLIST_EVENTTEMPLATE_FADE_COLOR_WHITE = "White";
            /// <summary>
            /// STATUS_RS422_DELAYMODE_CUSTOM and STATUS_GPI_OUTPUT_TRIGGER_WINDOW_MODE_CUSTOM hold
            /// the same text, "Custom", so a raw value alone does not show which of the two
            /// settings it came from.
            /// </summary>
            public const string STATUS_RS422_DELAYMODE_NONE = "None";
            public const string STATUS_RS422_DELAYMODE_SYNC = "Sync";
            public const string STATUS_RS422_DELAYMODE_CUSTOM = "Custom";
            public const string STATUS_GPI_OUTPUT_TRIGGER_WINDOW_MODE_DEFAULT = "Default";
            public const string STATUS_GPI_OUTPUT_TRIGGER_WINDOW_MODE_CUSTOM = "Custom";


            /// <summary>
            /// The first segment of each path names a top-level group looked up on the controller;
            /// in a two-segment key such as "General/WatchFolder", GetItem's group loop runs zero
            /// times and the item is read straight from the General group.
            /// </summary>
            public const string CONFIG_General_WatchFolder = "General/WatchFolder";
            public const string CONFIG_General_FtpServer = "General/FtpServer";
            public const string CONFIG_General_NewBinName = "General/NewBinName";
            public const string CONFIG_General_NewPlaylistName = "General/NewPlaylistName";
            public const string CONFIG_General_NewBacthCaptureClipBaseName = "General/NewBacthCaptureClipBaseName";
            public const string CONFIG_General_Language = "General/Language";
            public const string CONFIG_General_DFMode = "General/DFMode";
            public const string CONFIG_General_AutoScroll = "General/AutoScroll";       // Automatic Scroll to Playing Clip
            public const string CONFIG_General_AutoEject = "General/AutoEject";         // Automatically eject target clip at the end of a playing
            public const string CONFIG_General_AudioReference = "General/AudioReference";
            public const string CONFIG_General_SyncSource = "General/SyncSource";
            /// <summary>
            /// Static keys use the same lookup as the others; the prefix is just the name of the
            /// top-level group.
            /// </summary>
            public const string CONFIG_Static_DataDrive = "Static/DataDrive";
            /// <summary>
            /// With three segments, GetItem goes from the Static group into its Folder subgroup and
            /// then reads the item Media.
            /// </summary>
            public const string CONFIG_Static_Folder_Media = "Static/Folder/Media";                   // Media Folder
            public const string CONFIG_Static_ThumbnailFrameColor = "Static/ThumbnailFrameColor";

            /// <summary>
            /// WatchFolder and FtpServer each have their own target bin and FTP credentials under
            /// separate Bin subgroups, so the two features are read from different paths.
            /// </summary>
            public const string CONFIG_Bin_WatchFolder_TargetBin = "Bin/WatchFolder/TargetBin";
            public const string CONFIG_Bin_WatchFolder_FtpUserName = "Bin/WatchFolder/FtpUserName";
            public const string CONFIG_Bin_WatchFolder_FtpPassword = "Bin/WatchFolder/FtpPassword";
            public const string CONFIG_Bin_FtpServer_TargetBin = "Bin/FtpServer/TargetBin";
            public const string CONFIG_Bin_FtpServer_FtpUserName = "Bin/FtpServer/FtpUserName";
            public const string CONFIG_Bin_FtpServer_FtpPassword = "Bin/FtpServer/FtpPassword";
            /// <summary>
            /// The item that is looked up is the last path segment, FtpMaxClients, not the
            /// MaxClients in the constant's name.
            /// </summary>
            public const string CONFIG_Bin_FtpServer_MaxClients = "Bin/FtpServer/FtpMaxClients";
            public const string CONFIG_Bin_Columns = "Bin/Columns";             // Bin view - visible columns
            public const string CONFIG_Bin_Current = "Bin/Current";
            public const string CONFIG_Bin_DisplayMode = "Bin/DisplayMode";

            /// <summary>
            /// Four-segment logger paths make GetItem descend through two groups (for example
            /// Operation, then RotateFileWriter) before reading FilePath or Generation.
            /// </summary>
            public const string CONFIG_Logger_Operation_RotateFileWriter_FilePath = "Logger/Operation/RotateFileWriter/FilePath";     // Operation Log file path
            public const string CONFIG_Logger_Operation_RotateFileWriter_Generation = "Logger/Operation/RotateFileWriter/Generation";     // Operation Log Rotate count
            public const string CONFIG_Logger_Process_RotateFileWriter_FilePath = "Logger/Process/RotateFileWriter/FilePath";
            public const string CONFIG_Logger_Process_RotateFileWriter_Generation = "Logger/Operation/RotateFileWriter/Generation";
            public const string CONFIG_Logger_Schedule_RotateFileWriter_FilePath = "Logger/Schedule/RotateFileWriter/FilePath";
            public const string CONFIG_Logger_Schedule_RotateFileWriter_Generation = "Logger/Schedule/RotateFileWriter/Generation";

            public const string CONFIG_Static_TagSeparator = "Static/TagSeparator";
            public const string CONFIG_Static_Folder_KeyboardCustomize = "Static/Folder/KeyboardCustomize";   // Setting keyboard
            public const string CONFIG_KeyboardAndMouse_Keyboard_Current = "KeyboardAndMouse/Keyboard/Current";
            public const string CONFIG_Static_Folder_MouseCustomize = "Static/Folder/MouseCustomize";
            public const string CONFIG_KeyboardAndMouse_Mouse_Current = "KeyboardAndMouse/Mouse/Current";

            /// <summary>
            /// The import keys sit in one subgroup per source type under Transfer/Import, and most
            /// of them end in a Transcode item.
            /// </summary>
            public const string CONFIG_Transfer_Import_StillImage_Format = "Transfer/Import/StillImage/Format";
            public const string CONFIG_Transfer_Import_StillImage_ScalingMethod = "Transfer/Import/StillImage/ScalingMethod";
            public const string CONFIG_Transfer_Import_StillImage_DisplayAspect = "Transfer/Import/StillImage/DisplayAspect";
            public const string CONFIG_Transfer_Import_OutsideProfileVideo_Format = "Transfer/Import/OutsideProfileVideo/Format";
            public const string CONFIG_Transfer_Import_OutsideProfileVideo_ScalingMethod = "Transfer/Import/OutsideProfileVideo/ScalingMethod";
            public const string CONFIG_Transfer_Import_Xdcam_Transcode = "Transfer/Import/Xdcam/Transcode";
            public const string CONFIG_Transfer_Import_XdcamEx_Transcode = "Transfer/Import/XdcamEx/Transcode";
            public const string CONFIG_Transfer_Import_P2_Transcode = "Transfer/Import/P2/Transcode";
            public const string CONFIG_Transfer_Import_GF_Transcode = "Transfer/Import/GF/Transcode";
            public const string CONFIG_Transfer_Import_Avchd_Transcode = "Transfer/Import/AVCHD/Transcode";
            public const string CONFIG_Transfer_Import_MXF_Transcode = "Transfer/Import/MXF/Transcode";
            public const string CONFIG_Transfer_Import_QuickTime_Transcode = "Transfer/Import/QuickTime/Transcode";
            public const string CONFIG_Transfer_Import_Xavc_Transcode = "Transfer/Import/Xavc/Transcode";

            /// <summary>
            /// Fade-in and fade-out templates are read as three separate items each: Mode, Color
            /// and Duration.
            /// </summary>
            public const string CONFIG_Playlist_EventTemplate_Fadein_Mode = "Playlist/EventTemplate/Fadein/Mode";
            public const string CONFIG_Playlist_EventTemplate_Fadein_Color = "Playlist/EventTemplate/Fadein/Color";
            public const string CONFIG_Playlist_EventTemplate_Fadein_Duration = "Playlist/EventTemplate/Fadein/Duration";
            public const string CONFIG_Playlist_EventTemplate_Fadeout_Mode = "Playlist/EventTemplate/Fadeout/Mode";
            public const string CONFIG_Playlist_EventTemplate_Fadeout_Color = "Playlist/EventTemplate/Fadeout/Color";
            public const string CONFIG_Playlist_EventTemplate_Fadeout_Duration = "Playlist/EventTemplate/Fadeout/Duration";
            public const string CONFIG_Playlist_View_BackColor_CurrentEvent_Mode = "Playlist/View/BackColor/CurrentEvent/Mode";
            /// <summary>
            /// Each background colour is split into a Mode item plus four separate channel items A,
            /// R, G and B, so building one colour takes four key lookups.
            /// </summary>
            public const string CONFIG_Playlist_View_BackColor_CurrentEvent_A = "Playlist/View/BackColor/CurrentEvent/A";
            public const string CONFIG_Playlist_View_BackColor_CurrentEvent_R = "Playlist/View/BackColor/CurrentEvent/R";
            public const string CONFIG_Playlist_View_BackColor_CurrentEvent_G = "Playlist/View/BackColor/CurrentEvent/G";
            public const string CONFIG_Playlist_View_BackColor_CurrentEvent_B = "Playlist/View/BackColor/CurrentEvent/B";
            public const string CONFIG_Playlist_View_BackColor_NextEvent_Mode = "Playlist/View/BackColor/NextEvent/Mode";
            public const string CONFIG_Playlist_View_BackColor_NextEvent_A = "Playlist/View/BackColor/NextEvent/A";
            public const string CONFIG_Playlist_View_BackColor_NextEvent_R = "Playlist/View/BackColor/NextEvent/R";
            public const string CONFIG_Playlist_View_BackColor_NextEvent_G = "Playlist/View/BackColor/NextEvent/G";
            public const string CONFIG_Playlist_View_BackColor_NextEvent_B = "Playlist/View/BackColor/NextEvent/B";
            public const string CONFIG_Playlist_View_BackColor_SelectedEvent_Mode = "Playlist/View/BackColor/SelectedEvent/Mode";
            public const string CONFIG_Playlist_View_BackColor_SelectedEvent_A = "Playlist/View/BackColor/SelectedEvent/A";
            public const string CONFIG_Playlist_View_BackColor_SelectedEvent_R = "Playlist/View/BackColor/SelectedEvent/R";
            public const string CONFIG_Playlist_View_BackColor_SelectedEvent_G = "Playlist/View/BackColor/SelectedEvent/G";
            public const string CONFIG_Playlist_View_BackColor_SelectedEvent_B = "Playlist/View/BackColor/SelectedEvent/B";
            /// <summary>
            /// ShowKeyboardShortcut and ShowProgressRate store only a Mode item, with no colour
            /// channels.
            /// </summary>
            public const string CONFIG_Playlist_View_ShowKeyboardShortcut_Mode = "Playlist/View/ShowKeyboardShortcut/Mode";
            public const string CONFIG_Playlist_View_ShowProgressRate_Mode = "Playlist/View/ShowProgressRate/Mode";
            public const string CONFIG_Playlist_PlaceholderUser_ShowEventPropertyOnInsert = "Playlist/PlaceholderUser/ShowEventPropertyOnInsert";
            public const string CONFIG_Playlist_PlaceholderUser_DurationHMS = "Playlist/PlaceholderUser/DurationHMS";
            public const string CONFIG_Playlist_PlaceholderUser_Replace_InLongerThanTarget = "Playlist/PlaceholderUser/Replace/InLongerThanTarget";

            /// <summary>
            /// These replace-mode values are distinct texts that come after the placeholder keys;
            /// note that the constant name USERMATERIALDURATION differs from its value
            /// UseMaterialDuration.
            /// </summary>
            public const string STATUS_PLACEHOLDER_REPLACE_USERMATERIALDURATION = "UseMaterialDuration";
            public const string STATUS_PLACEHOLDER_REPLACE_DURATIONALIGNMARKIN = "DurationAlignMarkIn";
            public const string STATUS_PLACEHOLDER_REPLACE_DURATIONALIGNMARKOUT = "DurationAlignMarkOut";

            /// <summary>
            /// DateTime keys live in a single group, so each is a two-segment path.
            /// </summary>
            public const string CONFIG_DateTime_TimeZone = "DateTime/TimeZone";
            public const string CONFIG_DateTime_DaylightSavingTime = "DateTime/DaylightSavingTime";
            public const string CONFIG_DateTime_AutoAdjust = "DateTime/AutoAdjust";
            public const string CONFIG_DateTime_NtpServer = "DateTime/NtpServer";
            public const string CONFIG_DateTime_PollInterval = "DateTime/PollInterval";

            /// <summary>
            /// The view mode and thumbnail size values are plain words, stored and compared as
            /// exact text.
            /// </summary>
            public const string STATUS_PLAYLIST_VIEWMODE_ICONS = "Icons";
            public const string STATUS_PLAYLIST_VIEWMODE_TILES = "Tiles";
            public const string STATUS_PLAYLIST_VIEWMODE_LIST = "List";
            public const string STATUS_PLAYLIST_VIEWMODE_DETAILS = "Details";

            public const string STATUS_PLAYLIST_VIEW_THUMBSIZE_LARGE = "Large";
            public const string STATUS_PLAYLIST_VIEW_THUMBSIZE_MIDDLE = "Middle";
            public const string STATUS_PLAYLIST_VIEW_THUMBSIZE_SMALL = "Small";
            public const string STATUS_PLAYLIST_VIEW_THUMBSIZE_CUSTOM = "Custom";

            /// <summary>
            /// This value contains no separator, so GetItem splits it into the single segment "TC
            /// Chase", looks that up as a top-level group, skips the loop, and then calls FindItem
            /// on that group with the same text.
            /// </summary>
            public const string CONFIG_RemoteControl_Protocol_TimecodeChase = "TC Chase";

            /// <summary>
            /// Each access forwards to the controller's static Instance; nothing is cached here, so
            /// a null controller shows up as null on every call.
            /// </summary>
            public static Cytaria.Config.Controller Instance
            {
                get { return Cytaria.Config.Controller.Instance; }
            }

            /// <summary>
            /// Returns false when there is no controller instance, otherwise whatever the
            /// controller's own Save returns.
            /// </summary>
            public static bool Save()
            {
                return Instance?.Save() ?? false;
            }

            /// <summary>
            /// Returns true only when the item is found and its Value is non-null. A missing item
            /// or an exception gives "" and a null item, while a found item with a null Value gives
            /// a null string with the item still set, so callers must check the return value before
            /// using retValue.
            /// </summary>
            public static bool GetValue(string keys, out string retValue, out Cytaria.Config.Item retItem)
            {
                try
                {
                    Cytaria.Config.Item item = GetItem(keys);
                    if (item == null)
                    {
                        retValue = "";
                        retItem = null;
                        return false;
                    }
                    retValue = item.Value;
                    retItem = item;
                    // Only reached with a found item, so this returns false only when Value is
                    // null, leaving retValue null rather than "".
                    if ((item == null) || (item.Value == null))
                        return false;
                }
                catch (Exception)
                {
                    // Any exception from the lookup or from reading Value is swallowed and
                    // reported the same way as a missing item.
                    retValue = "";
                    retItem = null;
                    return false;
                }
                return true;
            }
                        
            /// <summary>
            /// Returns "" for a missing key, a null Value or a failed lookup, so the result cannot
            /// tell those cases apart from a stored empty string.
            /// </summary>
            public static string GetValue(string keys)
            {
                string retValue = "";
                Cytaria.Config.Item retItem = null;
                if (!GetValue(keys, out retValue, out retItem))
                    return "";
                return retValue;
            }
            
            /// <summary>
            /// Returns null instead of throwing. For example,
            /// "Logger/Schedule/RotateFileWriter/FilePath" splits into four segments:
            /// FindGroup("Logger") on the controller, then FindGroup("Schedule") and
            /// FindGroup("RotateFileWriter") in the loop, then FindItem("FilePath").
            /// </summary>
            private static Cytaria.Config.Item GetItem(string keys)
            {
                try
                {
                    // A null keys string throws here, and so does a null controller on the next
                    // line; both are caught below and become null.
                    string[] keyValues = keys.Split(CONFIG_KEY_SEPARATOR);

                    var group = Cytaria.Config.Controller.Instance.FindGroup(keyValues[0]);
                    // The loop starts at 1 because segment 0 has already been looked up on the
                    // controller, and it stops one short of the end because the last segment is
                    // the item name.
                    for (int i = 1 ; i < keyValues.Length - 1 ; i++)
                    {
                        // The check runs at the top of each pass, so a missing top-level or middle
                        // group logs a warning, but a null returned by the final FindGroup in the
                        // loop is caught only by the check after the loop, with no warning.
                        if (group == null)
                        {
                            Logging.Warning("Invalid group: {0}", keys);
                            return null;
                        }
                        group = group.FindGroup(keyValues[i]);
                    }

                    if (group == null)
                        return null;
                    
                    // The last segment is always treated as the item name, even for a
                    // single-segment key, where it equals the group name.
                    return group.FindItem(keyValues[keyValues.Length - 1]);
                }
                catch (Exception)
                {
                    // Exceptions from FindGroup or FindItem become null, which callers treat as
                    // "not found".
                    return null;
                }
            }

            /// <summary>
            /// A fixed true, not read from configuration.
            /// </summary>
            public static bool IsInterlaceDefault
            {
                get { return true; }
            }

            public static string ConvertConfigToGui_CaptureFileFormat(Third.Config.RecordContainerCodec codec, bool bShort = false)
            {
                // Filters the table by codec. The query is lazy, so Any and First each run it
                // again over the table.
                var s = Table_CaptureFileFormats.Where(p => p.Item1 == codec);
                if (s.Any())
                {
                    // With more than one matching entry, only the first one in table order is
                    // used: Item2 gives the long label and Item3 the short one.
                    if (bShort == false)
                        return s.First().Item2;
                    else
                        return s.First().Item3;
                }
                else
                {
                    //Not support
                    return codec.ToAlias();
                }
            }

            /// <summary>
            /// Reverse of ToAlias: scans every enum value in Enum.GetValues order and returns the
            /// first one whose alias equals compression exactly. String == is ordinal and
            /// case-sensitive, so "hqx" would not match an alias "HQX".
            /// </summary>
            public static Third.Config.RecordContainerCodec Compression2RecordContainerCodec(string compression)
            {
                var containerCodecs = Enum.GetValues(typeof(Third.Config.RecordContainerCodec));
                foreach (Third.Config.RecordContainerCodec containerCodec in containerCodecs)
                {
                    if (containerCodec.ToAlias() == compression)
                    {
                        return containerCodec;
                    }
                }
                // Unknown, null or differently-cased input falls back to HdCamNative, so the
                // caller cannot tell a failed match from a real HdCamNative alias.
                return Third.Config.RecordContainerCodec.HdCamNative;
            }

            /// <summary>
            /// Maps the stored language name to a culture and defaults to one created from "en";
            /// CreateSpecificCulture turns neutral names such as "en" or "fr" into a specific
            /// region culture.
            /// </summary>
            public static System.Globalization.CultureInfo GetLanguageCultureInfo()
            {
                string language = "";
                System.Globalization.CultureInfo cultureInfo = System.Globalization.CultureInfo.CreateSpecificCulture("en");
                string svalue = "";
                Cytaria.Config.Item retItem = null;

                // If the key is missing or its value is null, language stays "", which matches no
                // case below and leaves the default culture.
                if (GetValue(CONFIG_General_Language, out svalue, out retItem) && retItem != null)
                {
                    language = svalue;
                }

                // Upper-casing makes the match case-insensitive; for example a stored "Chinese
                // (Simplified)" becomes "CHINESE (SIMPLIFIED)" and picks zh-CN, while an unlisted
                // name such as "Korean" falls through to the default.
                language = language.ToUpper();
                switch (language)
                {
                    case "CHINESE (SIMPLIFIED)":    // "Chinese (Simplified)":
                        cultureInfo = System.Globalization.CultureInfo.CreateSpecificCulture("zh-CN");
                        break;
                    case "CHINESE (TRADITIONAL)":// "Chinese (Traditional)":
                        cultureInfo = System.Globalization.CultureInfo.CreateSpecificCulture("zh-TW");
                        break;
                    case "FRENCH":  // "French":
                        cultureInfo = System.Globalization.CultureInfo.CreateSpecificCulture("fr");
                        break;
                    case "GERMAN":   // "German":
                        cultureInfo = System.Globalization.CultureInfo.CreateSpecificCulture("de");
                        break;
                    case "ITALIAN":   // "Italian":
                        cultureInfo = System.Globalization.CultureInfo.CreateSpecificCulture("it");
                        break;
                    case "JAPANESE":  // "Japanese":
                        cultureInfo = System.Globalization.CultureInfo.CreateSpecificCulture("ja");
                        break;
                    case "SPANISH":  // "Spanish":
                        cultureInfo = System.Globalization.CultureInfo.CreateSpecificCulture("es");
                        break;
                }

                return cultureInfo;

            }
            //----------------------------------------------------------------------------
            // Sync Play Mode
            //----------------------------------------------------------------------------
            public static bool IsSyncPlayMode(Third.Common.Application.ChannelType ch)
            {
                // All three conditions must hold: the channel is a sync channel, the IO terminal
                // reports it can sync, and the SyncPlay setting is true. Evaluation
                // short-circuits, so the settings are not read for a non-sync channel.
                return ch.IsSyncChannel() && Third.Config.General.IOMode.IOTerminal.CanSync
                    && Third.Config.General.SyncPlay.Item.ToBool();
            }
            /// <summary>
            /// Unlike IsSyncPlayMode, this does not check the IO terminal's CanSync, only the
            /// channel type and the SyncPairedOnly setting.
            /// </summary>
            public static bool IsSyncPairedOnly(Third.Common.Application.ChannelType ch)
            {
                return ch.IsSyncChannel() && Third.Config.General.SyncPairedOnly.Item.ToBool();
            }
            /// <summary>
            /// Reads the auto-play flag for the device's channel from that channel's own Video
            /// settings; device must not be null, because Channel is read directly.
            /// </summary>
            public static bool IsAutoPlayMode(Cytaria.UI.Base.DeviceBase device)
            {
                // Only P1, P2 and P3 have auto-play settings, so every other channel returns false
                // without reading any configuration.
                switch (device.Channel)
                {
                    case Third.Common.Application.ChannelType.P1:
                        return Third.Config.P1.Video.AutoPlay.Item.ToBool();
                    case Third.Common.Application.ChannelType.P2:
                        return Third.Config.P2.Video.AutoPlay.Item.ToBool();
                    case Third.Common.Application.ChannelType.P3:
                        return Third.Config.P3.Video.AutoPlay.Item.ToBool();
                    default:
                        return false;
                }
            }
        }
    }
}
