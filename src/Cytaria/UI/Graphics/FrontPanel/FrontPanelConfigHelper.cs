/*
 * Translates a fixed set of enum keys to slash-separated path strings through a static table, and
 * reads and writes string values through the shared Cytaria.Config.Controller instance. GetValue
 * and SetValue both resolve the enum to its path with a reverse search of keyDictionary, then
 * fetch the item from the controller. A key with no path, or a path with no item, gives null from
 * GetValue and false from SetValue. The color, timecode and culture helpers build on GetValue and
 * parse its strings, falling back to fixed values when a setting is missing or malformed. SetValue
 * does not call Save, so changes are persisted only by a separate Save call.
 */
using System;
using System.Collections.Generic;
using System.Drawing;

namespace Cytaria.UI.Graphics.FrontPanel
{
    #region FrontPanelConfigHelper関連の宣言

    /// <summary>
    /// FrontPanelConfigHelperの処理です。
    /// </summary>
    public class FrontPanelConfigHelper
    {
        #region メンバ

        /// <summary>
        /// サムネイルの枠線の色の初期値を保持します。
        /// </summary>
        public static readonly Color DEFAULT_THUMBNAIL_COLOR = Color.FromArgb(98, 155, 194);
        #endregion

        #region メソッド

        /// <summary>
        /// 指定したキーに該当する設定値を取得します。
        /// 存在しない場合はnullを返します。
        /// </summary>
        /// <param name="key">取得する設定項目のキー。</param>
        /// <returns>指定したキーに一致する値を、文字列で返します。</returns>
        public static string GetValue(ConfigKey key)
        {
            // The enum has to become its path string before the controller can be asked.
            // ConfigKey.Unknown has no entry in keyDictionary, so it stops here with null.
            string keyString = GetKeyString(key);
            if (keyString == null)
            {
                return null;
            }

            // Looks the item up by path; for example ConfigKey.General_DFMode becomes
            // "General/DFMode". The controller may not hold that path, so the null check below
            // still matters.
            var item = Cytaria.Config.Controller.Instance.GetItem(keyString);
            if (item == null)
            {
                return null;
            }

            // The stored string is returned as is, with no parsing or trimming. Callers needing
            // numbers or flags must convert it themselves, as the color helpers do.
            return item.Value;
        }

        /// <summary>
        /// 指定したキーに該当する設定値を設定します。
        /// </summary>
        /// <param name="key">設定する設定項目のキー。</param>
        /// <param name="val">設定する値。</param>
        /// <returns>設定に成功した場合はtrue、失敗した場合はfalseを返却します。</returns>
        public static bool SetValue(ConfigKey key, string val)
        {
            // Uses the same key-to-path resolution as GetValue, so a key that GetValue reads as
            // null is also rejected here with false.
            string keyString = GetKeyString(key);
            if (keyString == null)
            {
                return false;
            }

            // Only existing items can be updated. A missing path is never created; it is reported
            // as false.
            var item = Cytaria.Config.Controller.Instance.GetItem(keyString);
            
            if (item == null)
            {
                return false;
            }
            else
            {
                // 値が違う場合だけ変更する
                if (item.Value != val)
                {
                    item.Value = val;
                }
            }

            // True means the item exists and now holds val, whether or not it was changed. Nothing
            // is written to storage until Save is called.
            return true;
        }

        /// <summary>
        /// 設定値を保存します。
        /// </summary>
        public static bool Save()
        {
            // Persists whatever SetValue has changed and passes the controller's success flag
            // straight back to the caller.
            return Cytaria.Config.Controller.Instance.Save();
        }

        /// <summary>
        /// キーに対応した設定キー文字列を取得します。
        /// </summary>
        /// <param name="key">設定項目のキー。</param>
        /// <returns>対応する設定キー文字列。存在しない場合はnullを返します。</returns>
        private static string GetKeyString(ConfigKey key)
        {
            // The dictionary is keyed by path, so going from enum to path needs a linear scan of
            // all entries. The first entry whose value matches wins, and a key with no entry falls
            // through to null.
            foreach (var e in keyDictionary)
            {
                if (e.Value == key)
                {
                    return e.Key;
                }
            }

            return null;
        }

        /// <summary>
        /// 設定キー文字列に対応したキーを取得します。
        /// </summary>
        /// <param name="strKey">キーの設定文字列。</param>
        /// <returns>設定キー文字列に対応するキー。存在しない場合はUnknownを返します。</returns>
        public static ConfigKey GetKey(string strKey)
        {
            // The out variable is overwritten by TryGetValue on every call, so its starting value
            // has no effect on the result.
            ConfigKey key = ConfigKey.Unknown;
            // Matching uses the dictionary's default comparer, which is exact and case-sensitive.
            // "General/DFMode" gives General_DFMode, while "general/dfmode" gives Unknown. A null
            // strKey makes TryGetValue throw instead of returning Unknown.
            if (keyDictionary.TryGetValue(strKey, out key))
            {
                return key;
            }

            // Unknown is what callers receive for any path not in the table, the same value
            // GetKeyString cannot map back.
            return ConfigKey.Unknown;
        }

        /// <summary>
        /// サムネイルの枠線の色を配色定義より取り出します。
        /// </summary>
        /// <param name="index">取得する枠線色のインデックス。</param>
        /// <returns>指定したキーに一致する値を、Colorで返します。</returns>
        public static Color GetThumbnailColor(int index)
        {
            string red, green, blue;
            // Each of indices 0 to 4 reads its own three R, G and B settings. Any other index,
            // negative ones included, returns the default color without touching the
            // configuration.
            switch (index)
            {
                case 0:
                    red = GetValue(ConfigKey.Static_ThumbnailFrameColor_0_R);
                    green = GetValue(ConfigKey.Static_ThumbnailFrameColor_0_G);
                    blue = GetValue(ConfigKey.Static_ThumbnailFrameColor_0_B);
                    break;
                case 1:
                    red = GetValue(ConfigKey.Static_ThumbnailFrameColor_1_R);
                    green = GetValue(ConfigKey.Static_ThumbnailFrameColor_1_G);
                    blue = GetValue(ConfigKey.Static_ThumbnailFrameColor_1_B);
                    break;
                case 2:
                    red = GetValue(ConfigKey.Static_ThumbnailFrameColor_2_R);
                    green = GetValue(ConfigKey.Static_ThumbnailFrameColor_2_G);
                    blue = GetValue(ConfigKey.Static_ThumbnailFrameColor_2_B);
                    break;
                case 3:
                    red = GetValue(ConfigKey.Static_ThumbnailFrameColor_3_R);
                    green = GetValue(ConfigKey.Static_ThumbnailFrameColor_3_G);
                    blue = GetValue(ConfigKey.Static_ThumbnailFrameColor_3_B);
                    break;
                case 4:
                    red = GetValue(ConfigKey.Static_ThumbnailFrameColor_4_R);
                    green = GetValue(ConfigKey.Static_ThumbnailFrameColor_4_G);
                    blue = GetValue(ConfigKey.Static_ThumbnailFrameColor_4_B);
                    break;

                default:
                    return DEFAULT_THUMBNAIL_COLOR;
            }

            Color ret;
            try
            {
                // Any failure falls back to the default: a missing setting passes null to
                // int.Parse, text like "abc" fails to parse, and a channel outside 0 to 255 such
                // as "300" is rejected by Color.FromArgb. For example "98", "155", "194" parse to
                // the same color as DEFAULT_THUMBNAIL_COLOR.
                ret = Color.FromArgb(int.Parse(red), int.Parse(green), int.Parse(blue));
            }
            catch
            {
                // The catch has no filter, so a bad channel in any one of the three values
                // replaces the whole color, not only that channel.
                return DEFAULT_THUMBNAIL_COLOR;
            }
            return ret;
        }
        /// <summary>
        /// EventサムネイルのColorを配色定義より取り出す
        /// </summary>
        /// <returns>指定したキーに一致する値を、Colorで返します。</returns>
        public static Color GetEventThumbnailColor()
        {
            // Same read, parse and fall back steps as GetThumbnailColor, but from a single fixed
            // set of three keys. A missing or bad channel also falls back to the thumbnail default
            // rather than to a separate event color.
            string red = GetValue(ConfigKey.Static_EventThumbnailFrameColor_R);
            string green = GetValue(ConfigKey.Static_EventThumbnailFrameColor_G);
            string blue = GetValue(ConfigKey.Static_EventThumbnailFrameColor_B);
            Color ret;
            try
            {
                ret = Color.FromArgb(int.Parse(red), int.Parse(green), int.Parse(blue));
            }
            catch
            {
                return DEFAULT_THUMBNAIL_COLOR;
            }
            return ret;
        }
        /// <summary>
        /// DFモードに応じたゼロタイムコードを取得します。
        /// </summary>
        /// <returns>ゼロタイムコードを文字列で返します</returns>
        public static string GetZeroTimecode()
        {
            // The comparison is exact and case-sensitive. Only the stored string "On" selects the
            // semicolon form; "on", "Off", an empty string or a missing setting (null) all give
            // the colon form.
            if (FrontPanelConfigHelper.GetValue(ConfigKey.General_DFMode) == "On") {
                // A semicolon before the frame field is the usual way to write drop-frame
                // timecode, so this is the drop-frame zero.
                return "00:00:00;00";
            }
            else {
                // Colons throughout mark non-drop-frame timecode.
                return "00:00:00:00";
            }

        }

        /// <summary>
        /// 言語設定に対応したカルチャーインフォを取得
        /// </summary>
        /// <returns>カルチャーインフォ（該当する言語がない場合は英語）を返します。</returns>
        public static System.Globalization.CultureInfo GetCultureInfo()
        {
            // 各国語に対応
            System.Globalization.CultureInfo cultureInfo;


            // A missing setting becomes an empty string, so ToUpper never sees null, and empty
            // falls to the English default. Upper-casing makes the match case-insensitive:
            // "French" and "FRENCH" both reach the "FRENCH" case.
            switch ((FrontPanelConfigHelper.GetValue(ConfigKey.General_Language) ?? string.Empty).ToUpper()) {
                case "CHINESE (SIMPLIFIED)":
                    // The two Chinese entries use region-qualified names so that Simplified and
                    // Traditional resolve to different cultures.
                    cultureInfo = System.Globalization.CultureInfo.CreateSpecificCulture("zh-CN");
                    break;
                case "CHINESE (TRADITIONAL)":
                    cultureInfo = System.Globalization.CultureInfo.CreateSpecificCulture("zh-TW");
                    break;
                case "FRENCH":
                    // CreateSpecificCulture turns a neutral name such as "fr" into a specific
                    // culture with a region, so formatting data is available for the result.
                    cultureInfo = System.Globalization.CultureInfo.CreateSpecificCulture("fr");
                    break;
                case "GERMAN":
                    cultureInfo = System.Globalization.CultureInfo.CreateSpecificCulture("de");
                    break;
                case "ITALIAN":
                    cultureInfo = System.Globalization.CultureInfo.CreateSpecificCulture("it");
                    break;
                case "JAPANESE":
                    cultureInfo = System.Globalization.CultureInfo.CreateSpecificCulture("ja");
                    break;
                case "SPANISH":
                    cultureInfo = System.Globalization.CultureInfo.CreateSpecificCulture("es");
                    break;
                default:
                    // Any stored name not listed above, including unknown spellings and the empty
                    // string from a missing setting, selects English.
                    cultureInfo = System.Globalization.CultureInfo.CreateSpecificCulture("en");
                    break;
            }

            return cultureInfo;
        }

        #endregion

        #region メンバ

        /// <summary>
        /// キーの定義です。
        /// </summary>
        public enum ConfigKey {
            /// <summary>
            /// Unknown is 0, so it is also the default value of an uninitialized ConfigKey. It is
            /// what GetKey returns on failure, and it has no path, so GetValue returns null and
            /// SetValue returns false for it.
            /// </summary>
            Unknown = 0,
            /// <summary>
            /// The members after Unknown have no explicit values and are numbered 1, 2, 3 and so on
            /// in declaration order. Inserting a member in the middle renumbers everything after
            /// it.
            /// </summary>
            General_SyncPlay,
            General_DFMode,
            General_AutoScroll,
            General_WatchFolder,
            General_ShareFolder,
            General_FtpServer,
            General_AutoEject,
            General_Language,
            General_ShowMessage_ExportMediaFiles,
            General_ShowMessage_ExportTwfFiles,
            General_SyncPairedOnly,
            Bin_Current,
            Bin_DisplayMode,
            Bin_Columns_Sort_ColumnIndex,
            Bin_Columns_Sort_Order,
            Bin_WatchFolder_TargetBin,
            Bin_WatchFolder_FtpUserName,
            Bin_WatchFolder_FtpPassword,
            Bin_ShareFolder_UserName,
            Bin_ShareFolder_Password,
            Bin_FtpServer_TargetBin,
            Bin_FtpServer_FtpUserName,
            Bin_FtpServer_FtpPassword,
            Bin_FtpServer_FtpMaxClients,
            Bin_FtpServer_LimitOnRecPlay_Mode,
            /// <summary>
            /// The fifteen thumbnail frame members are read in R, G, B triples by
            /// GetThumbnailColor, one triple for each index from 0 to 4.
            /// </summary>
            Static_ThumbnailFrameColor_0_R,
            Static_ThumbnailFrameColor_0_G,
            Static_ThumbnailFrameColor_0_B,
            Static_ThumbnailFrameColor_1_R,
            Static_ThumbnailFrameColor_1_G,
            Static_ThumbnailFrameColor_1_B,
            Static_ThumbnailFrameColor_2_R,
            Static_ThumbnailFrameColor_2_G,
            Static_ThumbnailFrameColor_2_B,
            Static_ThumbnailFrameColor_3_R,
            Static_ThumbnailFrameColor_3_G,
            Static_ThumbnailFrameColor_3_B,
            Static_ThumbnailFrameColor_4_R,
            Static_ThumbnailFrameColor_4_G,
            Static_ThumbnailFrameColor_4_B,
            /// <summary>
            /// These three members are read only by GetEventThumbnailColor.
            /// </summary>
            Static_EventThumbnailFrameColor_R,
            Static_EventThumbnailFrameColor_G,
            Static_EventThumbnailFrameColor_B,
            Transfer_Export_Avi_Transcode,
            Transfer_Export_Avi_TranscodeType,
            Transfer_Export_Playlist_Transcode,
            Transfer_Import_StillImage_Format,
            Transfer_Import_StillImage_ScalingMethod,
            Transfer_Import_OutsideProfileVideo_Format,
            Transfer_Import_OutsideProfileVideo_ScalingMethod,
            Transfer_Import_Xdcam_Transcode,
            Transfer_Import_XdcamEx_Transcode,
            Transfer_Import_Xavc_Transcode,
            Transfer_Import_P2_Transcode,
            Transfer_Import_Gf_Transcode,
            Transfer_Import_Avchd_Transcode,
            Transfer_Import_Mxf_Transcode,
            Transfer_Import_QuickTime_Transcode,
            Playlist_EventTemplate_Fadein_Mode,
            Playlist_EventTemplate_Fadein_Color,
            Playlist_EventTemplate_Fadein_Duration,
            Playlist_EventTemplate_Fadeout_Mode,
            Playlist_EventTemplate_Fadeout_Color,
            Playlist_EventTemplate_Fadeout_Duration,
            Playlist_EventTemplate_EndAction_Mode,
            /// <summary>
            /// Declared last in the enum but listed among the General entries in keyDictionary.
            /// Lookups match by value, not position, so the order in the table does not affect
            /// results.
            /// </summary>
            General_IoMode_CommonFrameRate,
        }

        /// <summary>
        /// 設定キー文字列とエントリを対応させるディクショナリです。
        /// </summary>
        private static readonly Dictionary<string, ConfigKey> keyDictionary = new Dictionary<string, ConfigKey>
        {
            {"General/SyncPlay", ConfigKey.General_SyncPlay},
            {"General/DFMode", ConfigKey.General_DFMode},
            {"General/AutoScroll", ConfigKey.General_AutoScroll},
            {"General/WatchFolder", ConfigKey.General_WatchFolder},
            {"General/ShareFolder", ConfigKey.General_ShareFolder},
            {"General/FtpServer", ConfigKey.General_FtpServer},
            {"General/AutoEject", ConfigKey.General_AutoEject},
            {"General/ShowMessage/ExportMediaFiles", ConfigKey.General_ShowMessage_ExportMediaFiles},
            {"General/ShowMessage/ExportTwfFiles", ConfigKey.General_ShowMessage_ExportTwfFiles},
            {"General/Language", ConfigKey.General_Language},
            {"General/SyncPairedOnly", ConfigKey.General_SyncPairedOnly},
            {"General/IOMode/CommonFrameRate", ConfigKey.General_IoMode_CommonFrameRate},
            {"Bin/Current", ConfigKey.Bin_Current},
            {"Bin/DisplayMode", ConfigKey.Bin_DisplayMode},
            {"Bin/Columns/Sort/ColumnIndex", ConfigKey.Bin_Columns_Sort_ColumnIndex},
            {"Bin/Columns/Sort/Order", ConfigKey.Bin_Columns_Sort_Order},
            {"Bin/WatchFolder/TargetBin", ConfigKey.Bin_WatchFolder_TargetBin},
            {"Bin/WatchFolder/FtpUserName", ConfigKey.Bin_WatchFolder_FtpUserName},
            {"Bin/WatchFolder/FtpPassword", ConfigKey.Bin_WatchFolder_FtpPassword},
            {"Bin/ShareFolder/UserName", ConfigKey.Bin_ShareFolder_UserName},
            {"Bin/ShareFolder/Password", ConfigKey.Bin_ShareFolder_Password},
            {"Bin/FtpServer/TargetBin", ConfigKey.Bin_FtpServer_TargetBin},
            {"Bin/FtpServer/FtpUserName", ConfigKey.Bin_FtpServer_FtpUserName},
            {"Bin/FtpServer/FtpPassword", ConfigKey.Bin_FtpServer_FtpPassword},
            {"Bin/FtpServer/FtpMaxClients", ConfigKey.Bin_FtpServer_FtpMaxClients},
            {"Bin/FtpServer/LimitOnRecPlay/Mode", ConfigKey.Bin_FtpServer_LimitOnRecPlay_Mode},
            {"Static/ThumbnailFrameColor/0/R", ConfigKey.Static_ThumbnailFrameColor_0_R},
            {"Static/ThumbnailFrameColor/0/G", ConfigKey.Static_ThumbnailFrameColor_0_G},
            {"Static/ThumbnailFrameColor/0/B", ConfigKey.Static_ThumbnailFrameColor_0_B},
            {"Static/ThumbnailFrameColor/1/R", ConfigKey.Static_ThumbnailFrameColor_1_R},
            {"Static/ThumbnailFrameColor/1/G", ConfigKey.Static_ThumbnailFrameColor_1_G},
            {"Static/ThumbnailFrameColor/1/B", ConfigKey.Static_ThumbnailFrameColor_1_B},
            {"Static/ThumbnailFrameColor/2/R", ConfigKey.Static_ThumbnailFrameColor_2_R},
            {"Static/ThumbnailFrameColor/2/G", ConfigKey.Static_ThumbnailFrameColor_2_G},
            {"Static/ThumbnailFrameColor/2/B", ConfigKey.Static_ThumbnailFrameColor_2_B},
            {"Static/ThumbnailFrameColor/3/R", ConfigKey.Static_ThumbnailFrameColor_3_R},
            {"Static/ThumbnailFrameColor/3/G", ConfigKey.Static_ThumbnailFrameColor_3_G},
            {"Static/ThumbnailFrameColor/3/B", ConfigKey.Static_ThumbnailFrameColor_3_B},
            {"Static/ThumbnailFrameColor/4/R", ConfigKey.Static_ThumbnailFrameColor_4_R},
            {"Static/ThumbnailFrameColor/4/G", ConfigKey.Static_ThumbnailFrameColor_4_G},
            {"Static/ThumbnailFrameColor/4/B", ConfigKey.Static_ThumbnailFrameColor_4_B},
            {"Static/EventThumbnailFrameColor/R", ConfigKey.Static_EventThumbnailFrameColor_R},
            {"Static/EventThumbnailFrameColor/G", ConfigKey.Static_EventThumbnailFrameColor_G},
            {"Static/EventThumbnailFrameColor/B", ConfigKey.Static_EventThumbnailFrameColor_B},
            {"Transfer/Export/Avi/Transcode", ConfigKey.Transfer_Export_Avi_Transcode},
            {"Transfer/Export/Avi/TranscodeType", ConfigKey.Transfer_Export_Avi_TranscodeType},
            {"Transfer/Export/Playlist/Transcode", ConfigKey.Transfer_Export_Playlist_Transcode},
            {"Transfer/Import/StillImage/Format", ConfigKey.Transfer_Import_StillImage_Format},
            {"Transfer/Import/StillImage/ScalingMethod", ConfigKey.Transfer_Import_StillImage_ScalingMethod},
            {"Transfer/Import/OutsideProfileVideo/Format", ConfigKey.Transfer_Import_OutsideProfileVideo_Format},
            {"Transfer/Import/OutsideProfileVideo/ScalingMethod", ConfigKey.Transfer_Import_OutsideProfileVideo_ScalingMethod},
            {"Transfer/Import/Xdcam/Transcode", ConfigKey.Transfer_Import_Xdcam_Transcode},
            {"Transfer/Import/XdcamEx/Transcode", ConfigKey.Transfer_Import_XdcamEx_Transcode},
            {"Transfer/Import/Xavc/Transcode", ConfigKey.Transfer_Import_Xavc_Transcode},
            {"Transfer/Import/P2/Transcode", ConfigKey.Transfer_Import_P2_Transcode},
            {"Transfer/Import/GF/Transcode", ConfigKey.Transfer_Import_Gf_Transcode},
            {"Transfer/Import/AVCHD/Transcode", ConfigKey.Transfer_Import_Avchd_Transcode},
            {"Transfer/Import/MXF/Transcode", ConfigKey.Transfer_Import_Mxf_Transcode},
            {"Transfer/Import/QuickTime/Transcode", ConfigKey.Transfer_Import_QuickTime_Transcode},
            {"Playlist/EventTemplate/Fadein/Mode", ConfigKey.Playlist_EventTemplate_Fadein_Mode},
            {"Playlist/EventTemplate/Fadein/Color", ConfigKey.Playlist_EventTemplate_Fadein_Color},
            {"Playlist/EventTemplate/Fadein/Duration", ConfigKey.Playlist_EventTemplate_Fadein_Duration},
            {"Playlist/EventTemplate/Fadeout/Mode", ConfigKey.Playlist_EventTemplate_Fadeout_Mode},
            {"Playlist/EventTemplate/Fadeout/Color", ConfigKey.Playlist_EventTemplate_Fadeout_Color},
            {"Playlist/EventTemplate/Fadeout/Duration", ConfigKey.Playlist_EventTemplate_Fadeout_Duration},
            {"Playlist/EventTemplate/EndAction/Mode", ConfigKey.Playlist_EventTemplate_EndAction_Mode}
        };
        #endregion
    }

    #endregion
}
