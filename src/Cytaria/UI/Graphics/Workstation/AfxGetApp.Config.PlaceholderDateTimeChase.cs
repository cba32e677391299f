/*
 * Wraps string-valued configuration items, read and written through GetItem by key, in typed
 * getters and setters. Placeholder maps stored status strings to and from ReplaceMethod values.
 * DateAndTime covers time zone, daylight saving, time server sync, and a poll interval that is
 * stored in seconds but handled in hours. TimecodeChaseInfo copies one channel's items under
 * "<channel>/TimecodeChase" into public fields in LoadConfig and writes them back in SaveConfig,
 * so edits reach the configuration only after SaveConfig. Its nested RelockToleranceInfo keeps the
 * relock tolerance mode in config form and shows it in localized form.
 */
#region Header

using CRW = Cytaria.Resource.Workstation.Resources;
using CRC = Cytaria.Resource.Common.Resources;

using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Linq;
using System.Globalization;
using Cytaria.Config;

#endregion

namespace Cytaria.UI.Graphics.Workstation
{
    public sealed partial class AfxGetApp
    {
        public partial class Config
        {
            // ******************************************
            // プレースホルダの設定 Placeholder
            // ******************************************
            public partial class Placeholder
            {
                /// <summary>
                /// Returns UseMaterialDuration when reading the item throws or when the stored
                /// string matches none of the three status constants, because result starts at that
                /// status.
                /// </summary>
                public static Cytaria.Contents.Database.Event.ReplaceMethod GetReplaceModeInLongerThanTarget()
                {
                    // 尺オーバー時に素材尺を使用する
                    var result = STATUS_PLACEHOLDER_REPLACE_USERMATERIALDURATION;
                    // Any exception from GetItem or Value is swallowed here, which leaves result
                    // at its default.
                    try
                    {
                        result = GetItem(CONFIG_Playlist_PlaceholderUser_Replace_InLongerThanTarget).Value;
                    }
                    catch (Exception)
                    {
                    }
                    if (result == STATUS_PLACEHOLDER_REPLACE_USERMATERIALDURATION)
                    {
                        return Cytaria.Contents.Database.Event.ReplaceMethod.UseMaterialDuration;
                    }
                    if (result == STATUS_PLACEHOLDER_REPLACE_DURATIONALIGNMARKIN)
                    {
                        return Cytaria.Contents.Database.Event.ReplaceMethod.DurationAlignMarkIn;
                    }
                    if (result == STATUS_PLACEHOLDER_REPLACE_DURATIONALIGNMARKOUT)
                    {
                        return Cytaria.Contents.Database.Event.ReplaceMethod.DurationAlignMarkOut;
                    }
                    // Fallback for a stored string that matches none of the known statuses.
                    return Cytaria.Contents.Database.Event.ReplaceMethod.UseMaterialDuration;
                }
                /// <summary>
                /// Writes the matching status string. Any other enum value leaves the stored value
                /// as it was. Unlike the getter, there is no try/catch, so exceptions reach the
                /// caller.
                /// </summary>
                public static void SetReplaceModeInLongerThanTarget(Cytaria.Contents.Database.Event.ReplaceMethod replaceMode)
                {
                    // 尺オーバー時に素材尺を使用する
                    if (replaceMode == Cytaria.Contents.Database.Event.ReplaceMethod.UseMaterialDuration)
                    {
                        GetItem(CONFIG_Playlist_PlaceholderUser_Replace_InLongerThanTarget).Value = STATUS_PLACEHOLDER_REPLACE_USERMATERIALDURATION;
                    }
                    else if (replaceMode == Cytaria.Contents.Database.Event.ReplaceMethod.DurationAlignMarkIn)
                    {
                        GetItem(CONFIG_Playlist_PlaceholderUser_Replace_InLongerThanTarget).Value = STATUS_PLACEHOLDER_REPLACE_DURATIONALIGNMARKIN;
                    }
                    else if (replaceMode == Cytaria.Contents.Database.Event.ReplaceMethod.DurationAlignMarkOut)
                    {
                        GetItem(CONFIG_Playlist_PlaceholderUser_Replace_InLongerThanTarget).Value = STATUS_PLACEHOLDER_REPLACE_DURATIONALIGNMARKOUT;
                    }
                }
            }

            // ******************************************
            // 日付/時刻の設定
            // ******************************************
            public class DateAndTime
            {
                // タイムゾーン
                public static string GetTimeZone()
                {
                    return AfxGetApp.Config.GetItem(CONFIG_DateTime_TimeZone).Value;
                }
                public static void SetTimeZone(string newTimeZone)
                {
                    AfxGetApp.Config.GetItem(CONFIG_DateTime_TimeZone).Value = newTimeZone;
                }
                // 夏時間の自動調整
                public static bool GetAutoAdjustClockDaylightSavingTime()
                {
                    // True only when the stored string equals STATUS_ON exactly. STATUS_OFF or any
                    // other text reads as false.
                    return (AfxGetApp.Config.GetItem(CONFIG_DateTime_DaylightSavingTime).Value == STATUS_ON) ? true : false;
                }
                public static void SetAutoAdjustClockDaylightSavingTime(bool enable)
                {
                    AfxGetApp.Config.GetItem(CONFIG_DateTime_DaylightSavingTime).Value = (enable == true) ? STATUS_ON : STATUS_OFF;
                }
                // インターネットサーバーによる時計の調整
                public static bool GetSyncWithInternetTimeServer()
                {
                    return (AfxGetApp.Config.GetItem(CONFIG_DateTime_AutoAdjust).Value == STATUS_ON) ? true : false;
                }
                public static void SetSyncWithInternetTimeServer(bool enable)
                {
                    AfxGetApp.Config.GetItem(CONFIG_DateTime_AutoAdjust).Value = (enable == true) ? STATUS_ON : STATUS_OFF;
                }
                // インターネットタイムサーバーの設定
                public static string GetInternetTimeServer()
                {
                    return AfxGetApp.Config.GetItem(CONFIG_DateTime_NtpServer).Value;
                }
                public static void SetInternetTimeServer(string newServer)
                {
                    AfxGetApp.Config.GetItem(CONFIG_DateTime_NtpServer).Value = newServer;
                }
                // 同期間隔
                public static int GetAdjustIntervalHours()
                {
                    // The item holds seconds. An unparsable string gives 0 hours.
                    double hours = 0.0;
                    var secStr = AfxGetApp.Config.GetItem(CONFIG_DateTime_PollInterval).Value;
                    try
                    {
                        //秒
                        int sec = 0;
                        if (Int32.TryParse(secStr, out sec))
                        {
                            // Divides as a double, then the cast truncates toward zero: 5400 gives
                            // 1.5 and returns 1, 3599 returns 0, and -5400 returns -1.
                            hours = sec / 3600d;
                        }
                    }
                    catch
                    {
                    }
                    return (int)hours;
                }
                /// <summary>
                /// Writes the same key that GetAdjustIntervalHours reads, as seconds: 24 hours is
                /// stored as "86400". The product fits in int only for hours up to int.MaxValue /
                /// 3600.
                /// </summary>
                public static void SetInternetSyncPollInterval(int hours)
                {
                    AfxGetApp.Config.GetItem(CONFIG_DateTime_PollInterval).Value = (hours * 3600).ToString();
                }
            }

            /// <summary>
            /// チャンネルごとのタイムコードチェイス設定管理クラス
            /// </summary>
            public class TimecodeChaseInfo
            {
                public readonly string Channel;
                public readonly string[] RelockModeList;
                public readonly string[] OffsetModeList;
                /// <summary>
                /// Nothing in this class clamps OffsetFrame to these bounds.
                /// </summary>
                public readonly int OffsetFrameMax = 15;
                public readonly int OffsetFrameMin = -15;
                public string FreewheelMode;

                public string RelockMode;
                public string OffsetMode;
                public int OffsetFrame;

                // リロックモードが"Auto(オート)"かどうか
                private readonly string relockModeEnableText_;
                private readonly string relockModeDisableText_;
                public bool IsEnabledRelockMode
                {
                    get
                    {
                        // If no candidate equals STATUS_ON, the enable text is null, so this is
                        // true only while RelockMode is also null.
                        return (RelockMode == relockModeEnableText_);
                    }
                    set
                    {
                        RelockMode = (value == true) ? relockModeEnableText_ : relockModeDisableText_;
                    }
                }

                /// <summary>
                /// A failure inside the try is swallowed and leaves the lists, RelockTolerance and
                /// the on/off texts null. LoadConfig still runs, and its false result is ignored.
                /// </summary>
                public TimecodeChaseInfo(string ch)
                {
                    try
                    {
                        this.Channel = ch;
                        var baseKey = this.Channel + "/TimecodeChase";
                        // Candidate lists are copied once here. LoadConfig does not refresh them.
                        RelockModeList = GetItem(baseKey + "/Relock/Mode").Candidates.ToArray();
                        OffsetModeList = GetItem(baseKey + "/Offset/Mode").Candidates.ToArray();
                        // The RelockToleranceInfo constructor already calls Load, and LoadConfig
                        // below calls it again, so it loads twice on construction.
                        RelockTolerance = new RelockToleranceInfo(baseKey);

                        // タイムコードチェイスのオン/オフ文字
                        relockModeDisableText_ = RelockModeList.Where(s => s == STATUS_OFF).FirstOrDefault();
                        relockModeEnableText_  = RelockModeList.Where(s => s == STATUS_ON).FirstOrDefault();
                    }
                    catch
                    {
                    }
                    LoadConfig();
                }
                public RelockToleranceInfo RelockTolerance { get; private set; }

                /// <summary>
                /// Fields are assigned in order. If a later read throws, the earlier fields keep
                /// their new values, the later ones keep their old ones, and false is returned. A
                /// null RelockTolerance fails at its Load call the same way.
                /// </summary>
                public bool LoadConfig()
                {
                    try
                    {
                        var baseKey = this.Channel + "/TimecodeChase";
                        FreewheelMode = GetItem(baseKey + "/Freewheel/Mode").Value;
                        RelockMode = GetItem(baseKey + "/Relock/Mode").Value;
                        OffsetMode = GetItem(baseKey + "/Offset/Mode").Value;

                        OffsetFrame = GetItem(baseKey + "/Offset/Frame").ToInt();

                        RelockTolerance.Load();
                        return true;
                    }
                    catch
                    {
                    }
                    return false;
                }
                /// <summary>
                /// Writes in the same order as LoadConfig. A failure partway leaves the earlier
                /// items written and returns false.
                /// </summary>
                public bool SaveConfig()
                {
                    try
                    {
                        var baseKey = this.Channel + "/TimecodeChase";
                        GetItem(baseKey + "/Freewheel/Mode").Value = FreewheelMode;
                        GetItem(baseKey + "/Relock/Mode").Value = RelockMode;
                        GetItem(baseKey + "/Offset/Mode").Value = OffsetMode;

                        GetItem(baseKey + "/Offset/Frame").Value = OffsetFrame.ToString();

                        RelockTolerance.Save();
                       return true;
                    }       
                    catch
                    {
                    }
                    return false;
                }
                /// <summary>
                /// DisplayMember and ValueMember name the anonymous type's Display and Value
                /// properties, which the DataSource arrays below provide.
                /// </summary>
                public void SetComboFreeWheelMode(ComboBox comboBox)
                {
                    comboBox.DisplayMember = "Display";
                    comboBox.ValueMember = "Value";

                    try
                    {
                        var candidates = GetItem(this.Channel + "/TimecodeChase/Freewheel/Mode").Candidates;
                        if (candidates.Any())
                        {
                            // When configured candidates exist, each string is both shown and used
                            // as the value.
                            comboBox.DataSource = candidates.ConvertAll(item => new { Display = item, Value = item }).ToArray();
                        }
                        else
                        {
                            // Used only when the candidate list is empty: fixed English display
                            // text with resource strings as values.
                            comboBox.DataSource = new[] { 
                                new { Display = "Infinite",  Value = CRC.Str_Config_Player_TCChase_FreeWheel_Infinite },
                                new { Display = "Specified", Value = CRC.Str_Config_Player_TCChase_FreeWheel_Specified },
                            };
                        }
                    }
                    catch
                    {
                    }
                }

                /// <summary>
                /// Keeps the relock tolerance mode as its config string in mode_. modeMap_ maps
                /// each config candidate to its display string, and the Mode property converts
                /// between the two.
                /// </summary>
                public class RelockToleranceInfo
                {
                    #region constant fields

                    /// <summary>
                    /// The resource name is this prefix plus the config candidate: a candidate "X"
                    /// is looked up as "Str_Config_TCChase_RelockTolerance_X".
                    /// </summary>
                    private const string ModeResourceNameBase = "Str_Config_TCChase_RelockTolerance_";

                    #endregion

                    #region constructor

                    public RelockToleranceInfo(string baseKey)
                    {
                        baseKey_ = baseKey;
                        Load();
                    }

                    #endregion

                    #region properties
                    public int Frames
                    {
                        get { return frames_; }
                        set { frames_ = value; }
                    }

                    /// <summary>
                    /// The getter throws if mode_ is not a key of modeMap_. The setter stores null
                    /// for a display string found in no map value.
                    /// </summary>
                    public string Mode
                    {
                        get { return modeMap_[mode_]; }
                        set { mode_ = ToConfigString(value); }
                    }

                    public string[] ModeList
                    {
                        get { return modeMap_.Values.ToArray(); }
                    }

                    /// <summary>
                    /// Range comes from the Relock/Frame/On item. Frames is not checked against it
                    /// here.
                    /// </summary>
                    public Range<int> Range { get; private set; }

                    #endregion

                    #region public methods

                    /// <summary>
                    /// The map is rebuilt on each call, so candidate changes are picked up. A
                    /// duplicate candidate makes Add throw, and nothing here catches it.
                    /// </summary>
                    public void Load()
                    {
                        modeMap_ = new Dictionary<string, string>();
                        GetItem(baseKey_ + "/Relock/Frame/Mode").Candidates.ForEach(mode =>
                        {
                            modeMap_.Add(mode, ToGUIString(mode));
                        });
                        mode_   = GetItem(baseKey_ + "/Relock/Frame/Mode").Value;
                        Frames  = (int)GetItem(baseKey_ + "/Relock/Frame/On").RawValue;
                        Range   = GetItem(baseKey_ + "/Relock/Frame/On").Range;
                    }

                    /// <summary>
                    /// Stores the config-form mode, not the display text, so a later Load maps it
                    /// back through modeMap_.
                    /// </summary>
                    public void Save()
                    {
                        GetItem(baseKey_ + "/Relock/Frame/Mode").Value = mode_;
                        GetItem(baseKey_ + "/Relock/Frame/On").RawValue = frames_;
                    }

                    #endregion

                    #region private methods

                    /// <summary>
                    /// Looks up the resource in fromCulture. If value equals that text, returns the
                    /// same resource in toCulture. Otherwise, including when no such resource
                    /// exists, returns value unchanged.
                    /// </summary>
                    private string ConvertCultureString(string resourceName, string value, CultureInfo fromCulture, CultureInfo toCulture)
                    {
                        var baseString = CRW.ResourceManager.GetString(resourceName, fromCulture);
                        if (value == baseString)
                        {
                            return CRW.ResourceManager.GetString(resourceName, toCulture);
                        }
                        return value;
                    }

                    private string ToConfigString(string value)
                    {
                        // Reverse lookup by display text. If two candidates share a display
                        // string, the first one enumerated wins.
                        return modeMap_.Where(pair => pair.Value == value).Select(pair => pair.Key).FirstOrDefault();
                    }

                    private string ToGUIString(string value)
                    {
                        // Converts from the English resource text to the current UI culture, which
                        // ResourceManager uses when given a null culture. A candidate that differs
                        // from its English resource text is shown as is.
                        return ConvertCultureString(ModeResourceNameBase + value, value, ConfigCulture, null);
                    }


                    #endregion

                    #region private fields

                    /// <summary>
                    /// Config mode strings are compared against resource text in this culture.
                    /// </summary>
                    private static readonly CultureInfo ConfigCulture = new CultureInfo("en");
                    private readonly string baseKey_;

                    private int frames_;
                    private string mode_;
                    /// <summary>
                    /// Set by Load, which the constructor calls, so Mode and ModeList can use it
                    /// after construction.
                    /// </summary>
                    private Dictionary<string, string> modeMap_;

                    #endregion
                }
            }
        }
    }
}
