/*
 * Holds the settings classes nested in AfxGetApp.Config, which turn values in the shared
 * AfxGetApp.Config store into fields and back again using slash-joined key paths. The grid column
 * layout, watch-folder and FTP-server classes load in their constructors. Their SaveConfig methods
 * write every value as a string item and then call Config.Save once at the end. ColumnItem,
 * WatchFolderItem and FtpServerItem are plain holders that these loaders fill. Bins are stored by
 * folder name and mapped to and from bin IDs through AfxGetApp.Database. AudioSettingItem converts
 * between strings and audio enums and builds the per-channel enable mask, while Placeholder and
 * the output-bin helpers read their values on demand.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using Third.Config;
using Cytaria.Config;
using Cytaria.Contents;
using Cytaria.Contents.Database;
using Third.Common.Application;
using Cytaria.UI.Graphics.Workstation.Forms.Tool;
using ObmeZo;
using DateTime = System.DateTime;
using Bin = Cytaria.Contents.Database.Bin;

namespace Cytaria.UI.Graphics.Workstation
{
    public sealed partial class AfxGetApp
    {
        /// <summary>
        /// 設定 Wrapper
        /// </summary>
        public partial class Config
        {
            /// <summary>
            ///バイン上の列レイアウト設定情報保存のインターフェースのクラス
            /// </summary>
            public class BinColumnsInfo
            {
                /// <summary>
                /// ソートタイプ
                /// </summary>
                public enum SortType
                {
                    /// <summary>
                    ///昇順
                    /// </summary>
                    Ascend = 0,
                    /// <summary>
                    ///降順
                    /// </summary>
                    Descend
                }

                /// <summary>
                /// カラム情報を取得する
                /// </summary>
                public List<ColumnItem> Columns
                {
                    get
                    {
                        // Returns the live list rather than a copy, so edits made here or through
                        // UpdateColumnItem are exactly what the next SaveConfig writes.
                        return m_columns;
                    }
                }

                /// <summary>
                /// ソート列の順番
                /// </summary>
                public int SortColumnIndex = -1;

                /// <summary>
                /// ソート列の順序
                /// </summary>
                public SortOrder SortOrder = SortOrder.Ascending;

                /// <summary>
                /// 設定キー - ソート列の順番（相対パス）
                /// </summary>
                private readonly string CONFIG_SubKey_SortColumnIndex = "Sort/ColumnIndex";
                /// <summary>
                /// 設定キー - ソート列の順序（相対パス）
                /// </summary>
                private readonly string CONFIG_SubKey_SortOrder = "Sort/Order";
                /// <summary>
                /// 設定キー - 表示順番（相対パス）
                /// </summary>
                private readonly string CONFIG_SubKey_DisplayIndex = "DisplayIndex";
                /// <summary>
                /// 設定キー - 列幅（相対パス）
                /// </summary>
                private readonly string CONFIG_SubKey_Width = "Width";
                /// <summary>
                /// 設定キー - 列表示フラグ（相対パス）
                /// </summary>
                private readonly string CONFIG_SubKey_Visible = "Visible";

                /// <summary>
                /// カラム情報リスト
                /// </summary>
                private readonly List<ColumnItem> m_columns = new List<ColumnItem>();


                /// <summary>
                /// コンストラクタ
                /// </summary>
                public BinColumnsInfo()
                {
                    // Loading runs during construction, so a new instance already reflects the
                    // stored layout; if loading fails, the column list is empty.
                    LoadConfig();
                }

                /// <summary>
                /// 現時設定状態を保存する。
                /// </summary>
                public void SaveConfig()
                {
                    try
                    {
                        // Keys are built under one root, for example root + "/Sort/Order" and root
                        // + "/2/Width" for the third column; LoadConfig reads back with the same
                        // shapes.
                        string keyPath = CONFIG_Bin_Columns;
                        // The sort index is written as plain decimal text, so the default -1 is
                        // stored as "-1" and parsed back unchanged by LoadConfig.
                        AfxGetApp.Config.GetItem(keyPath + "/" + CONFIG_SubKey_SortColumnIndex).Value = this.SortColumnIndex.ToString();
                        // Only two states are stored: the descending marker for Descending and the
                        // ascending marker for every other SortOrder value, including None.
                        AfxGetApp.Config.GetItem(keyPath + "/" + CONFIG_SubKey_SortOrder).Value = this.SortOrder == SortOrder.Ascending ? STATUS_ORDER_ASCEND : STATUS_ORDER_DESCEND;
                        // Columns are keyed by their position in m_columns, not by DisplayIndex,
                        // so the list order must match the grid's column order for the layout to
                        // map back correctly.
                        for (int i = 0; i < m_columns.Count; i++)
                        {
                            ColumnItem column = m_columns[i];
                            // A null entry writes nothing, so any values already stored at that
                            // index stay as they were.
                            if (column != null)
                            {
                                AfxGetApp.Config.GetItem(keyPath + "/" + i.ToString() + "/" + CONFIG_SubKey_DisplayIndex).Value = column.DisplayIndex.ToString();
                                AfxGetApp.Config.GetItem(keyPath + "/" + i.ToString() + "/" + CONFIG_SubKey_Width).Value = column.Width.ToString();
                                AfxGetApp.Config.GetItem(keyPath + "/" + i.ToString() + "/" + CONFIG_SubKey_Visible).Value = column.Visible ? STATUS_ON : STATUS_OFF;
                            }
                        }
                        // Save is called once after all items are set; if any step throws, the
                        // catch below swallows it and the caller gets no result or error.
                        AfxGetApp.Config.Save();
                    }
                    catch (Exception)
                    {
                    }
                }

                /// <summary>
                /// 現時設定状態を読み込む。
                /// </summary>
                private void LoadConfig()
                {
                    // The sort settings are read first, then the column entries starting at index
                    // 0 until an entry is missing; any exception empties the column list.
                    string keyPath = CONFIG_Bin_Columns;
                    string key = "";
                    try
                    {
                        key = keyPath + "/" + CONFIG_SubKey_SortColumnIndex;
                        // Convert.ToInt32 throws on text that is not an integer; the catch then
                        // clears the columns, and SortOrder keeps its previous value.
                        SortColumnIndex = Convert.ToInt32(AfxGetApp.Config.GetValue(key));

                        key = keyPath + "/" + CONFIG_SubKey_SortOrder;
                        // Only an exact match with the descending marker gives Descending; an
                        // empty or unknown value falls back to Ascending.
                        if (AfxGetApp.Config.GetValue(key) == STATUS_ORDER_DESCEND)
                        {
                            SortOrder = SortOrder.Descending;
                        }
                        else
                        {
                            SortOrder = SortOrder.Ascending;
                        }

                        // Clearing first means a reload replaces the list instead of appending
                        // duplicates.
                        m_columns.Clear();
                        int i = 0;
                        // Indices are read in sequence with no upper bound, so a gap ends the
                        // list: if entries 0, 1 and 3 exist, only columns 0 and 1 are loaded.
                        while (true)
                        {
                            string path = keyPath + "/" + i.ToString();
                            key = path + "/" + CONFIG_SubKey_DisplayIndex;
                            string displayIndex = AfxGetApp.Config.GetValue(key);
                            key = path + "/" + CONFIG_SubKey_Width;
                            string width = AfxGetApp.Config.GetValue(key);
                            key = path + "/" + CONFIG_SubKey_Visible;
                            string visible = AfxGetApp.Config.GetValue(key);

                            // The end of the list is detected only by an empty DisplayIndex or
                            // Visible value; Width is not checked here.
                            if ((displayIndex == "") || (visible == ""))
                            {
                                break;
                            }

                            ColumnItem columnItem = new ColumnItem();

                            columnItem.DisplayIndex = Convert.ToInt32(displayIndex);
                            // An empty or non-numeric width throws here, and the catch then
                            // discards every column, including those read before this one.
                            columnItem.Width = Convert.ToInt32(width);
                            // Only the exact on-marker means visible; any other text loads as
                            // hidden.
                            columnItem.Visible = (visible == STATUS_ON) ? true : false;

                            m_columns.Add(columnItem);

                            i++;
                        }
                    }
                    catch (Exception)
                    {
                        // A partial list is never kept, so callers see either the full stored
                        // layout or none; sort values set before the failure remain.
                        m_columns.Clear();
                    }
                }

                /// <summary>
                /// 現時設定状態を更新する。
                /// </summary>
                /// <param name="columns">したデータのカラム</param>
                public void UpdateColumnItem(DataGridViewColumnCollection columns)
                {
                    // Passing null leaves the stored items untouched.
                    if (columns == null)
                    {
                        return;
                    }

                    // A grid whose column count differs from the loaded layout (for example, an
                    // empty list after a failed load) is ignored completely; nothing is added or
                    // resized.
                    if (columns.Count != m_columns.Count)
                    {
                        return;
                    }

                    // Grid columns and items are paired by collection index, which is the same
                    // indexing SaveConfig uses for its keys.
                    for (int i = 0; i < columns.Count; i++)
                    {
                        DataGridViewColumn column = columns[i];
                        ColumnItem columnItem = m_columns[i];
                        if ((column != null) && (columnItem != null))
                        {
                            columnItem.Visible = column.Visible;
                            columnItem.Width = column.Width;
                            // DisplayIndex is copied separately from the collection index because
                            // users can reorder columns on screen without changing their
                            // collection position.
                            columnItem.DisplayIndex = column.DisplayIndex;
                        }
                    }
                }
            }

            /// <summary>
            /// グリッド列情報のクラス
            /// </summary>
            public class ColumnItem
            {
                /// <summary>
                /// 列表示フラグ
                /// </summary>
                public bool Visible = true;

                /// <summary>
                /// 列の幅
                /// </summary>
                public int Width = 150;

                /// <summary>
                /// 表示マーカ
                /// </summary>
                public int DisplayIndex = -1;
            }

            /// <summary>
            ///履歴保存(操作ログ) 
            /// </summary>
            public partial class RecordSaveSettingInfo
            {
                /// <summary>
                /// 外部出力先 Bin のフォルダパスを確認する
                /// </summary>
                private void Validate()
                {
                    // The check applies only in the external destination mode; in any other mode
                    // nothing is validated.
                    if (!DestinationMode.IsExternal())
                    {
                        return;
                    }

                    // The accessor is dynamic, so the member path Destination.ExternalBinID.Item
                    // is resolved at run time, and a missing member throws then rather than at
                    // compile time.
                    dynamic config = _channel.GetConfigAccessor();
                    var biID = config.Destination.ExternalBinID.Item.ToInt32();
                    // The bin is looked up again by the configured ID instead of using the
                    // ExternalBin property, so the check runs against the ID currently in the
                    // channel configuration.
                    Logic.CheckBinFolderPath(Query.GetBin(biID));
                }

                /// <summary>
                /// 現状設定状態を取得する
                /// </summary>
                public Bin GetCurrentOutputBin()
                {
                    // The internal bin is the fallback both when the mode is not external and when
                    // the external bin is null.
                    return DestinationMode.IsExternal() && ExternalBin != null ? ExternalBin : InternalBin;
                }
            }

            /// <summary>
            /// Watch Folder 情報のクラス
            /// </summary>
            public class WatchFolderInfo
            {
                /// <summary>
                /// 構成
                /// </summary>
                public WatchFolderItem Item = new WatchFolderItem();

                /// <summary>
                /// コンストラクタ
                /// </summary>
                public WatchFolderInfo()
                {
                    // The item is filled as soon as the object is constructed; the bool returned
                    // by LoadConfig is discarded here, so a failed load simply leaves the defaults
                    // or any values already set.
                    LoadConfig();
                }

                /// <summary>
                /// 設定情報を読み込む
                /// </summary>
                public bool LoadConfig()
                {
                    try
                    {
                        string keyPath = CONFIG_Bin_WatchFolder_TargetBin;
                        // The target bin is stored by folder name; passing false as the second
                        // argument is part of the lookup call, and a name with no matching bin
                        // leaves BinID unchanged (-1 on a fresh item).
                        Bin bin = AfxGetApp.Database.GetBinByName(AfxGetApp.Config.GetValue(keyPath), false);
                        // Both the bin and its BinObject must be present before the ID is taken.
                        if ((bin != null) && (bin.BinObject != null))
                        {
                            this.Item.BinID = bin.BinObject.BinID;
                        }

                        keyPath = CONFIG_Bin_WatchFolder_FtpUserName;
                        this.Item.FtpUserName = AfxGetApp.Config.GetValue(keyPath);
                        keyPath = CONFIG_Bin_WatchFolder_FtpPassword;
                        this.Item.FtpPassword = AfxGetApp.Config.GetValue(keyPath);
                        keyPath = CONFIG_General_WatchFolder;
                        // Only the exact on-marker enables the feature; this is the same key that
                        // the static Enabled property reads.
                        this.Item.Enabled = (AfxGetApp.Config.GetValue(keyPath) == STATUS_ON) ? true : false;
                    }
                    catch (Exception)
                    {
                        // Fields assigned before the failure keep their new values; the false
                        // result signals only that the load did not finish.
                        Trace.WriteLine("Fail to load the Watch Folder config.");
                        return false;
                    }

                    return true;
                }

                /// <summary>
                /// 設定情報を保存する
                /// </summary>
                public bool SaveConfig()
                {
                    try
                    {
                        string keyPath = CONFIG_Bin_WatchFolder_TargetBin;
                        string folderName = "";
                        // The ID is converted back to the bin's folder name so that LoadConfig can
                        // resolve it through GetBinByName; an ID with no bin stores an empty name.
                        Bin bin = AfxGetApp.Database.GetBin(this.Item.BinID);
                        if (bin != null)
                        {
                            folderName = bin.FolderName;
                        }
                        // An empty name stored here makes the next LoadConfig find no bin, so the
                        // BinID is not restored.
                        AfxGetApp.Config.GetItem(keyPath).Value = folderName ;
                        keyPath = CONFIG_Bin_WatchFolder_FtpUserName;
                        AfxGetApp.Config.GetItem(keyPath).Value = this.Item.FtpUserName;
                        keyPath = CONFIG_Bin_WatchFolder_FtpPassword;
                        AfxGetApp.Config.GetItem(keyPath).Value = this.Item.FtpPassword;
                        keyPath = CONFIG_General_WatchFolder;
                        AfxGetApp.Config.GetItem(keyPath).Value = (this.Item.Enabled) ? STATUS_ON : STATUS_OFF; ;

                        // All four items are set before a single Save; a throw at any point
                        // returns false, and values already assigned may remain in the in-memory
                        // store.
                        AfxGetApp.Config.Save();
                    }
                    catch (Exception)
                    {
                        // Callers learn only that saving failed, not which key caused it.
                        return false;
                    }

                    return true;
                }

                /// <summary>
                /// Watch Folder 機能設定
                /// </summary>
                public static bool Enabled
                {
                    get
                    {
                        // Reads the store directly on each access rather than any instance's
                        // Item.Enabled, so it reflects the last value set even if that value was
                        // never saved.
                        if (AfxGetApp.Config.GetValue(CONFIG_General_WatchFolder) == STATUS_ON)
                        {
                            return true;
                        }
                        return false;
                    }
                    set
                    {
                        // The setter only changes the in-memory item; a later Config.Save call,
                        // such as the one in SaveConfig, is needed for the change to persist.
                        AfxGetApp.Config.GetItem(CONFIG_General_WatchFolder).Value = (value) ? STATUS_ON : STATUS_OFF;
                    }
                }
            }

            /// <summary>
            /// Watch Folder アイテム
            /// </summary>
            public class WatchFolderItem
            {
                /// <summary>
                /// 機能切替
                /// </summary>
                public bool Enabled;

                /// <summary>
                /// Bin ID
                /// </summary>
                public int BinID = -1;

                /// <summary>
                /// FTP ユーザー名
                /// </summary>
                public string FtpUserName = "";

                /// <summary>
                /// FTP パスワード
                /// </summary>
                public string FtpPassword = "";
            }

            /// <summary>
            /// FTP Server 情報のクラス
            /// </summary>
            public class FtpServerInfo
            {
                /// <summary>
                /// 構成
                /// </summary>
                public FtpServerItem Item = new FtpServerItem();

                /// <summary>
                /// コンストラクタ
                /// </summary>
                public FtpServerInfo()
                {
                    // As with the watch-folder settings, the constructor loads immediately and
                    // ignores the success flag.
                    LoadConfig();
                }

                /// <summary>
                /// 設定情報を読み込む
                /// </summary>
                public bool LoadConfig()
                {
                    try
                    {
                        string keyPath = CONFIG_Bin_FtpServer_TargetBin;
                        // The bin name is resolved exactly as for the watch folder; when no bin
                        // matches, BinID keeps its current value.
                        Bin bin = AfxGetApp.Database.GetBinByName(AfxGetApp.Config.GetValue(keyPath), false);
                        if ((bin != null) && (bin.BinObject != null))
                        {
                            this.Item.BinID = bin.BinObject.BinID;
                        }

                        keyPath = CONFIG_Bin_FtpServer_FtpUserName;
                        this.Item.FtpUserName = AfxGetApp.Config.GetValue(keyPath);
                        keyPath = CONFIG_Bin_FtpServer_FtpPassword;
                        this.Item.FtpPassword = AfxGetApp.Config.GetValue(keyPath);
                        keyPath = CONFIG_Bin_FtpServer_MaxClients;
                        // Convert.ToUInt32 throws on negative or non-numeric text, ending the load
                        // before Enabled is read, so Enabled keeps its previous value in that
                        // case.
                        this.Item.MaxClients = Convert.ToUInt32(AfxGetApp.Config.GetValue(keyPath));
                        keyPath = CONFIG_General_FtpServer;
                        // Only the exact on-marker enables the server; this key is shared with the
                        // static Enabled property.
                        this.Item.Enabled = (AfxGetApp.Config.GetValue(keyPath) == STATUS_ON) ? true : false;

                    }
                    catch (Exception)
                    {
                        // Values read before the failing key stay assigned, so a false result can
                        // leave a mix of new and old fields.
                        Trace.WriteLine("Fail to load the Ftp Server config.");
                        return false;
                    }

                    return true;
                }

                /// <summary>
                /// 設定情報を保存する
                /// </summary>
                public bool SaveConfig()
                {
                    try
                    {
                        string keyPath = CONFIG_Bin_FtpServer_TargetBin;
                        string folderName = "";
                        // The bin ID is stored as its folder name; an unknown ID writes an empty
                        // name, which the next load cannot resolve.
                        Bin bin = AfxGetApp.Database.GetBin(this.Item.BinID);
                        if (bin != null)
                        {
                            folderName = bin.FolderName;
                        }
                        AfxGetApp.Config.GetItem(keyPath).Value = folderName;
                        keyPath = CONFIG_Bin_FtpServer_FtpUserName;
                        AfxGetApp.Config.GetItem(keyPath).Value = this.Item.FtpUserName;
                        keyPath = CONFIG_Bin_FtpServer_FtpPassword;
                        AfxGetApp.Config.GetItem(keyPath).Value = this.Item.FtpPassword;
                        keyPath = CONFIG_Bin_FtpServer_MaxClients;
                        // MaxClients is written as unsigned decimal text, which the
                        // Convert.ToUInt32 call in LoadConfig reads back.
                        AfxGetApp.Config.GetItem(keyPath).Value = this.Item.MaxClients.ToString();
                        keyPath = CONFIG_General_FtpServer;
                        AfxGetApp.Config.GetItem(keyPath).Value = (this.Item.Enabled) ? STATUS_ON : STATUS_OFF; ;

                        // One Save covers all five items; any exception before or during it makes
                        // the method return false.
                        AfxGetApp.Config.Save();
                    }
                    catch (Exception)
                    {
                        return false;
                    }

                    return true;
                }

                /// <summary>
                /// Ftp Server 機能設定
                /// </summary>
                public static bool Enabled
                {
                    get
                    {
                        if (AfxGetApp.Config.GetValue(CONFIG_General_FtpServer) == STATUS_ON)
                        {
                            return true;
                        }
                        return false;
                    }
                    set
                    {
                        AfxGetApp.Config.GetItem(CONFIG_General_FtpServer).Value = (value) ? STATUS_ON : STATUS_OFF;
                    }
                }
            }

            /// <summary>
            /// Ftp Server アイテム
            /// </summary>
            public class FtpServerItem
            {
                /// <summary>
                /// 機能切替
                /// </summary>
                public bool Enabled;

                /// <summary>
                /// Bin ID
                /// </summary>
                public int BinID = -1;

                /// <summary>
                /// FTP ユーザー名
                /// </summary>
                public string FtpUserName = "";

                /// <summary>
                /// FTP パスワード
                /// </summary>
                public string FtpPassword = "";

                /// <summary>
                /// 最大FTP接続数
                /// </summary>
                public uint MaxClients = 1;
            }

            /// <summary>
            /// Audio設定
            /// </summary>
            public class AudioSettingItem
            {
                /// <summary>
                /// オーディオチャネル最大値
                /// </summary>
                public const int AUDIO_CHANNEL_NUM = 16;
                
                /// <summary>
                /// チャネル識別子
                /// </summary>
                public ChannelType ChannelType;

                /// <summary>
                /// User設定で行う有効チャンネル数表示
                /// </summary>
                public int ChannelNum;

                /// <summary>
                /// オーディオ有効チャンネル数
                /// </summary>
                public int AudioChannelNums {
                    get
                    {
                        // Stays 0 unless the format text parses, so any unrecognised or malformed
                        // format reports no channels.
                        var ch = 0;

                        try
                        {
                            //AudioInputFormatは "[bit数]bit[チャンネル数]ch" の表記になる
                            var rgFormat = new Regex("(?<bit>^[0-9]*)bit(?<ch>[0-9]*)ch$", RegexOptions.IgnoreCase);
                            // The pattern is anchored at both ends and ignores case, so "24bit8ch"
                            // and "24BIT8CH" both give 8, while "24bit8ch " with a trailing space
                            // gives no match and a result of 0; a null format throws and is
                            // caught.
                            var match = rgFormat.Match(AudioInputFormat);
                            // The ch group can succeed with an empty capture when no digits come
                            // before "ch"; Convert then throws and the catch leaves the result at
                            // 0, just as it does for a number too large for an int.
                            if (match.Success && match.Groups["ch"].Success)
                            {
                                ch = Convert.ToInt32(match.Groups["ch"].Value);
                            }
                        }
                        catch { }
                        return ch;
                    }
                }

                /// <summary>
                /// オーディオ有効チャンネル設定
                /// </summary>
                public bool[] ChannelEnables = new bool[AUDIO_CHANNEL_NUM];

                /// <summary>
                /// オーディオ入力ソース
                /// </summary>
                public string AudioInputType = "";

                /// <summary>
                /// オーディオ入力フォーマット
                /// </summary>
                public string AudioInputFormat = "";

                /// <summary>
                /// Audio Decode Gainが使用可能か
                /// </summary>
                public bool IsGainEnable = true;

                /// <summary>
                /// Audioメーターの最大表示値
                /// </summary>
                public AudioDisplayScaleMode AudioDisplayScaleType
                {
                    get;
                    set;
                }

                /// <summary>
                /// Audio Levelメーターの基準表示値
                /// </summary>
                public AudioLevelMeterReferenceLevel AudioReferenceLevel
                {
                    get;
                    set;
                }

                /// <summary>
                /// Gain設定値
                /// </summary>
                public double[] GainValues = new double[AUDIO_CHANNEL_NUM];

                /// <summary>
                /// モニターOUT選択リスト
                /// </summary>
                public List<string> MonitorOutSelections = new List<string>();

                /// <summary>
                /// モニターOUTの選択中の値
                /// </summary>
                public string MonitorOutSelectValue = "";

                /// <summary>
                /// ChannelEnabledを設定する
                /// </summary>
                public void SetChannelEnable(int chEnableNum , bool gainEnable)
                {
                    //ユーザー設定用に保持
                    ChannelNum = chEnableNum;

                    //Audio Decode Gain機能フラグ
                    this.IsGainEnable = gainEnable;
                    //ChannelEnablesを作成する
                    for (int i = 0; i < ChannelEnables.Count(); i++)
                    {
                        // The first chEnableNum channels are enabled and the rest are disabled: 6
                        // turns on indices 0 to 5 and turns off 6 to 15, a value of 16 or more
                        // enables all, and 0 or less disables all.
                        this.ChannelEnables[i] = (i < chEnableNum);
                    }
                }

                /// <summary>
                /// Audio Display Scale Max設定
                /// </summary>
                public void SetAudioDisplayScaleType(string value)
                {
                    // Text matching neither marker gives None; a null argument throws at ToLower.
                    AudioDisplayScaleMode displayScale = AudioDisplayScaleMode.None;

                    // The comparison lowers both sides, so the stored text matches regardless of
                    // case.
                    if (value.ToLower() == STATUS_AUDIO_DISPLAYSCALE_PEAK0.ToLower())
                    {
                        displayScale = AudioDisplayScaleMode.Peak0;
                    }
                    else if (value.ToLower() == STATUS_AUDIO_DISPLAYSCALE_REF0.ToLower())
                    {
                        displayScale = AudioDisplayScaleMode.Ref0;
                    }

                    // The parsed mode replaces the previous one even when it is None.
                    AudioDisplayScaleType = displayScale;
                }

                /// <summary>
                /// Audio Display Scale Max取得
                /// </summary>
                public string GetAudioDisplayScaleType()
                {
                    // For None or any unlisted mode the result is an empty string, which
                    // SetAudioDisplayScaleType turns back into None.
                    string value = "";
                    switch (this.AudioDisplayScaleType)
                    {
                        case AudioDisplayScaleMode.Peak0:
                            value = STATUS_AUDIO_DISPLAYSCALE_PEAK0;
                            break;
                        case AudioDisplayScaleMode.Ref0:
                            value = STATUS_AUDIO_DISPLAYSCALE_REF0;
                            break;
                    }
                    // A round trip returns the marker in its defined casing, not in the casing
                    // originally passed to the setter.
                    return value;
                }

                /// <summary>
                /// Audio Reference Level設定
                /// </summary>
                public void SetAudioReferenceLevel(string value)
                {
                    // Minus20 is both the initial value and the result for any text that matches
                    // none of the markers.
                    AudioLevelMeterReferenceLevel audioRefLevel = AudioLevelMeterReferenceLevel.Minus20;   //ｍinus20dB
                    
                    //デフォルト値
                    if(value == STATUS_AUDIO_REFERENCE_LEVEL_MINUS20)
                    {
                        audioRefLevel = AudioLevelMeterReferenceLevel.Minus20;  //ｍinus20dB
                    }
                    else if(value == STATUS_AUDIO_REFERENCE_LEVEL_MINUS18)
                    {
                        audioRefLevel = AudioLevelMeterReferenceLevel.Minus18;  //ｍinus18dB
                    }
                    else if(value == STATUS_AUDIO_REFERENCE_LEVEL_MINUS12)
                    {
                        audioRefLevel = AudioLevelMeterReferenceLevel.Minus12;  //minus12dB
                    }

                    // Unlike the display-scale setter, these comparisons are case-sensitive, so a
                    // marker in different case falls back to Minus20.
                    AudioReferenceLevel = audioRefLevel;
                }
            }

            /// <summary>
            ///動的プレースホルダの設定情報  
            /// </summary>
            public partial class Placeholder
            {
                /// <summary>
                /// 動的プレースフォルダの設定内容に従い、OnAir時のPlaylist ウィンドウに表示されるプロパティ状態を返却する（イベント【設定】OnInsert）
                /// </summary>
                /// <returns>イベント【設定】OnInsert</returns>
                public static bool IsShowEventPropertyOnInsert()
                {
                    // The value is read at each call rather than cached, so changes to the store
                    // show up on the next query; only the exact on-marker yields true.
                    return AfxGetApp.Config.GetItem(CONFIG_Playlist_PlaceholderUser_ShowEventPropertyOnInsert).Value == STATUS_ON;
                }

                /// <summary>
                /// 動的プレースフォルダの設定情報からDurationのデフォルト値を返却する（イベント【設定】DurationHMS）
                /// </summary>
                /// <returns>イベント【設定】DurationHMS</returns>
                public static string GetDefaultDurationHMS()
                {
                    // Returns the raw stored text without any parsing; IsDefaultDurationZero is
                    // the caller that interprets it.
                    return AfxGetApp.Config.GetItem(CONFIG_Playlist_PlaceholderUser_DurationHMS).Value;
                }

                /// <summary>
                /// 動的プレースフォルダの設定情報のうち、デフォルト値が0秒かどうかを返却する（イベント【設定】DurationHMS == 00;00;00;00）
                /// </summary>
                /// <returns>デフォルト値が0秒ならTrue</returns>
                public static bool IsDefaultDurationZero()
                {
                    DateTime duration;
                    // DateTime.TryParse reads the text with the current culture; text it cannot
                    // parse gives false, "00:00:00" gives true and "00:00:05" gives false, while
                    // the date part and anything below one second are not checked.
                    if (DateTime.TryParse(GetDefaultDurationHMS(), out duration) && duration.Hour == 0 && duration.Minute == 0 && duration.Second == 0)
                    {
                        return true;
                    }
                    return false;
                }
            }
        }
    }
}
