/*
 * Provides version lookup and small data holders under General, and a marker toolkit under
 * MarkerManager. MarkerManager keeps one Manager per channel in a static dictionary. The Manager
 * base class tracks the selected markers and answers the Can* permission checks through virtual
 * hooks that its subclasses override. A set of preset comments is stored in ten configuration
 * slots and shown in a comment list dialog and a context menu. The marker property dialog is bound
 * once with InitializeBindings and filled per marker with SetDatasource. Its Shown handler
 * subscribes the edit handlers, edits are validated as they change, and Apply or an OK close
 * submits through MarkerObject.SubmitChanges before FormClosing unsubscribes everything.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Third.Common;
using Third.Common.Application;
using static Third.Common.Logger;
using ObmeZo;

using Cytaria.Contents.Database;
using Cytaria.UI;
using Cytaria.UI.Base;
using Event = Cytaria.Contents.Database.Event;


namespace Cytaria.UI.Graphics.Workstation
{
    /// <summary>
    /// AfxGetApp
    /// </summary>
    /// <remarks>****************************************************************************************<P></P></remarks>
    public sealed partial class AfxGetApp
    {
        #region -- General -------------------------------------------------------------------------------
		public partial class General
        {
            /// <summary>
            /// ModuleItem
            /// </summary>
            /// <remarks>
            /// Moduleクラス
            /// </remarks>
            /// ****************************************************************************************<P></P>
            public partial class ModuleItem
            {
                /// <summary>
                /// AfxGetApp.General.ApplicationItem GetApplicationItem()
                /// </summary>
                /// <returns>ApplicationItem</returns>
                /// <remarks>FullNameからバージョン情報の取得</remarks>
                /// ****************************************************************************************<P></P>
                public  ApplicationItem GetApplicationItem()
                {
                    // Passes the string from GetFullName straight to GetFileVersionInfo and
                    // returns its ApplicationItem, which may be null; GetVersionString handles
                    // that null case.
                    return GetFileVersionInfo(GetFullName());
                }

                /// <summary>
                /// バージョン情報取得メソッド
                /// </summary>
                /// <returns>文字列型情報</returns>
                /// <remarks>Versionを取得する</remarks>
                /// ****************************************************************************************<P></P>
                public  string GetVersionString()
                {
                    // The lookup is repeated on every call, so a changed file is picked up without
                    // restarting.
                    ApplicationItem item = GetApplicationItem();
                    // This resource text is the result when no ApplicationItem comes back, so
                    // callers always get a displayable string in that case.
                    string str = Cytaria.Resource.Workstation.Resources.Str_CytariaVersionForm_VersionFileNotFound;
                    if (item != null)
                    {
                        str = item.Version;
                        // An empty Version is shown as "-.-.-.-" so the field never looks blank; a
                        // null Version is not equal to "" and is returned unchanged.
                        if (str == "")
                        {
                            str = "-.-.-.-";
                        }
                    }
                    return str;
                }
            }

            /// <summary>
            /// ApplicationItem
            /// </summary>
            /// <remarks>
            /// アプリケーション情報を格納したクラス
            /// </remarks>
            /// ****************************************************************************************<P></P>
            public class ApplicationItem
            {
                /// <summary>
                /// プロダクト名
                /// </summary>
                /// <remarks>アプリケーション情報のプロダクト名を保持する</remarks>
                /// ****************************************************************************************<P></P>
                public string Title { get; set; }

                /// <summary>
                /// 著作権
                /// </summary>
                /// <remarks>アプリケーション情報の著作権の情報を保持する</remarks>
                /// ****************************************************************************************<P></P>
                public string Copyright { get; set; }

                /// <summary>
                /// 会社名
                /// </summary>
                /// <remarks>アプリケーション情報の会社名を保持する</remarks>
                /// ****************************************************************************************<P></P>
                public string Company { get; set; }

                /// <summary>
                /// 説明
                /// </summary>
                /// <remarks>アプリケーション情報の説明部分を保持する</remarks>
                /// ****************************************************************************************<P></P>
                public string Description { get; set; }

                /// <summary>
                /// バージョン
                /// </summary>
                /// <remarks>アプリケーション情報のバージョン情報を保持する</remarks>
                /// ****************************************************************************************<P></P>
                public string Version { get; set; }

                /// <summary>
                /// モデル名
                /// </summary>
                /// <remarks>アプリケーション情報モデルを保持する</remarks>
                /// ****************************************************************************************<P></P>
                public string Model { get; set; } = string.Empty;
            }

            /// <summary>
            /// Pairs a module title with its version text; both fields start as "" but the
            /// constructor overwrites them with whatever is passed, null included.
            /// </summary>
            public class ModuleVersionInfo
            {
                public string ModuleTitle="";
                public string VersionInfo="";

                /// <summary>
                /// Takes the values as given, with no trimming or checks.
                /// </summary>
                public ModuleVersionInfo(string title, string version)
                {
                    ModuleTitle=title;
                    VersionInfo=version;
                }
            }

            /// <summary>
            /// Pairs an option name with a status string; the constructor replaces the "" defaults
            /// with the given values, null included.
            /// </summary>
            public class OptionLicenseInfo
            {
                public string OptionName="";
                public string Status="";

                /// <summary>
                /// Stores both arguments unchanged.
                /// </summary>
                public OptionLicenseInfo(string optionName, string status)
                {
                    OptionName=optionName;
                    Status=status;
                }
            }
        }
        #endregion -- General ------------------------------------------------------------------------------
        #region -- MarkerManager -------------------------------------------------------------------------------
        public partial class MarkerManager
        {
            // マネージャハッシュ
            private static readonly Dictionary<ChannelType, Manager> managers = new Dictionary<ChannelType, Manager>();

            #region -- MarkerCommentDataTable -------------------------------------------------------------------------------
            /// <summary>
            /// コメント設定画面のDataTableクラス
            /// </summary>
            /// <remarks>
            /// コメント設定画面のDataTableを作成
            /// </remarks>
            /// ****************************************************************************************<P></P>
            private class CommentDataTable : System.Data.DataTable
            {
                #region -- コンストラクタ --

                /// <summary>
                /// Initializes a new instance of the <see cref="CommentDataTable"/> class.
                /// </summary>
                /// <remarks>****************************************************************************************<P></P></remarks>
                public CommentDataTable()
                {
                    // Column 0 holds a label such as "3 :" and cannot be edited; column 1 holds
                    // the text the user may change and that SubmitChanges reads back by index 1.
                    Columns.Add("No.").ReadOnly = true;
                    Columns.Add("Comment");
                    // CommentList always gives ten items, so the table always has ten rows and row
                    // i matches configuration slot i.
                    MarkerCommentItem[] commentItems = CommentList;
                    for (int index = 0; index < commentItems.Length; index++)
                    {
                        System.Data.DataRow row = NewRow();
                        // The label is the zero-based slot number followed by " :", so row 0 reads
                        // "0 :" and row 9 reads "9 :".
                        row["No."] = string.Format("{0} :", index);
                        // Row 0 shows the localized "none" text instead of its stored value; the
                        // Shown handler also makes that row read-only, and SubmitChanges never
                        // writes it back.
                        row["Comment"] = index != 0 ? commentItems[index].Value : Cytaria.Resource.Common.Resources.Str_Marker_Comment_None;
                        Rows.Add(row);
                    }
                }
                #endregion コンストラクタ --

                #region -- publicメソッド --
                /// <summary>
                /// SubmitChanges
                /// </summary>
                /// <remarks>
                /// 適用
                /// </remarks>
                /// ****************************************************************************************<P></P>
                public void SubmitChanges()
                {
                    // Only rows 1 to 9 are saved, because row 0 holds display text and not a
                    // stored comment.
                    for(int i = 1; i < 10; i++)
                    {
                        // Looks up the group path General, Marker, Comment and the item named by
                        // the number. A missing item is skipped, so that row's edit is dropped
                        // without an error.
                        Cytaria.Config.Item item =  Cytaria.Config.Controller.Instance.FindGroup("General").FindGroup("Marker").FindGroup("Comment").FindItem(i.ToString());
                        if (item == null)
                        {
                            continue;
                        }
                        // Reads column 1 of the same row index. A cell that is not a string
                        // becomes null through the "as" cast.
                        item.Value = Rows[i][1] as string;
                    }
                }
                #endregion publicメソッド --
            }
            #endregion -- MarkerDataTable -------------------------------------------------------------------------------

            #region -- EventArgs -------------------------------------------------------------------------------
            /// <summary>
            /// Markerの追加時のイベント引数
            /// </summary>
            /// <remarks>
            /// マーカー追加時に、追加マーカーを通知する
            /// </remarks>
            /// ****************************************************************************************<P></P>
            public class AddMarkerEventArgs: EventArgs
            {
                /// <summary>
                /// Carries the added marker to the handlers; it stays null unless the raiser sets
                /// it.
                /// </summary>
                public MarkerObject MarkerObj = null;
            }

            /// <summary>
            /// 複数選択時のイベント引数
            /// </summary>
            /// <remarks>
            /// 複数選択に変化が発生したときに通知
            /// </remarks>
            /// ****************************************************************************************<P></P>
            public class SelectionChangedEventArgs: EventArgs
            {
            }

            /// <summary>
            /// コントロールが追加、削除実行時に発生するイベント引数
            /// </summary>
            /// <remarks>
            /// コントロールを押下したときに通知
            /// マネージャクラス内で生成するコントロールが一つの場合に使用
            /// </remarks>
            /// ****************************************************************************************<P></P>
            public class UpdateCtrlsEventArgs: EventArgs
            {
            }

            /// <summary>
            /// リストの更新時に発生するイベント引数
            /// </summary>
            /// <remarks>
            /// リストの更新を通知する
            /// </remarks>
            /// ****************************************************************************************<P></P>
            public class UpdateMarkerListEventArgs : EventArgs
            {
            }
            #endregion -- EventArgs -------------------------------------------------------------------------------

            #region -- 各基底マネージャクラス -------------------------------------------------------------------------------
            /// <summary>
            /// マネージャクラスの基底
            /// </summary>
            /// <remarks>
            /// マネージャクラスの機能のほとんどを持つ
            /// </remarks>
            /// ****************************************************************************************<P></P>
            public partial class Manager
            {
                #region -- private プロパティー -------------------------------------------------------------------------------
                /// <summary>
                /// イベント
                /// </summary>
                /// <remarks>
                /// マネージャが変更したことを通知する
                /// </remarks>
                /// ****************************************************************************************<P></P>
                public event EventHandler Updated;
                /// <summary>
                /// Public text field with no logic here; what fills it is outside this section.
                /// </summary>
                public String LastAddTimecode;

                // 
                // 選択変更
                // 
                private List<MarkerObject> m_selected;
                /// <summary>
                /// Shared selection state that every Can* check, the scrubber marker list and the
                /// Prev/Next checks read.
                /// </summary>
                public  List<MarkerObject> Selected
                {
                    get
                    {
                        // Returns the stored list itself, so a caller that changes it bypasses the
                        // setter's filtering and the Updated event.
                        return m_selected;
                    }
                    set
                    {
                        // Takes one snapshot of the current marker list, and each incoming item is
                        // matched against it.
                        MarkerObject[] marker = GetMarkerListItems();
                        // Replaces each incoming marker with the equal instance from the current
                        // list, so the stored selection holds list objects. For example, with list
                        // [A, B, C] and input [B2, X] where B2 equals B, this gives [B, null].
                        value = value.ConvertAll<MarkerObject>(delegate(MarkerObject selected)
                        {
                            return marker.FirstOrDefault(m => m.Equals(selected));
                        });
                        // Drops markers that no longer exist in the list; the example above ends
                        // as [B]. The incoming list must not be null, because ConvertAll is called
                        // on it.
                        value.RemoveAll(selected => selected == null);

                        // The setter stores the converted list, which ConvertAll creates, and not
                        // the list the caller passed in.
                        m_selected = value;
                        // Raises Updated with SelectionChangedEventArgs on every assignment, even
                        // when the selection did not change, so listeners can tell a selection
                        // change apart by the argument type.
                        OnUpdated(this, new SelectionChangedEventArgs());
                    }
                }

                /// <summary>
                /// Holds two playlist properties: the marker position and the marker event comment.
                /// </summary>
                private readonly PlaylistProperty[] ignorePlaylistProp = 
                {
                    PlaylistProperty.Marker_Position,
                    PlaylistProperty.Marker_Event_Comment,
                };

                /// <summary>
                /// Holds one event property, the comment.
                /// </summary>
                private readonly EventProperty[] ignoreEventProp = 
                {
                    EventProperty.Comment,
                };
                #endregion -- private プロパティー -------------------------------------------------------------------------------

                #region -- public プロパティー -------------------------------------------------------------------------------
                /// <summary>
                /// 現在表示の素材を割り出します。
                /// </summary>
                /// <value></value>
                /// <remarks>
                /// 移動不可状態では、null。
                /// </remarks>
                /// ****************************************************************************************<P></P>
                public Event CurrentEvent
                {
                    get
                    {
                        // Delegates to the virtual hook, so the value depends on the subclass; the
                        // base class always returns null.
                        return GetCurrentEvent();
                    }
                }

                /// <summary>
                /// マーカー追加が可能か判断します。
                /// </summary>
                /// <value></value>
                /// <remarks>
                /// </remarks>
                /// ****************************************************************************************<P></P>
                public virtual bool CanAddMarker
                {
                    get
                    {
                        // A locked channel blocks adding before any material or event is looked
                        // up.
                        if (this.IsLockChannel)
                        {
                            return false;
                        }

                        // Adding needs current material that is present and not locked; in the
                        // base class GetCurrentMaterial returns null, so this property is false
                        // there unless overridden.
                        Material material = GetCurrentMaterial();
                        if (material == null || material.Locked)
                        {
                            return false;
                        }

                        // No current event is allowed; only an existing event of a type other than
                        // ClipEvent blocks the add.
                        Event evt = GetCurrentEvent();
                        if (evt != null && evt.EventType != Event.Type.ClipEvent)
                        {
                            return false;
                        }

                        // Reached only when the channel is unlocked, the material is usable, and
                        // the event is either absent or a clip event.
                        return true;
                    }
                }

                /// <summary>
                /// マーカー削除が可能か判断します。
                /// </summary>
                /// <value></value>
                /// <remarks>
                /// </remarks>
                /// ****************************************************************************************<P></P>
                public bool CanDeleteMarker
                {
                    get
                    {
                        if (this.IsLockChannel)
                        {
                            return false;
                        }

                        Material material = GetCurrentMaterial();
                        if (material == null || material.Locked)
                        {
                            return false;
                        }

                        // With an empty marker list there is nothing to delete, whatever the
                        // selection holds.
                        if (this.GetMarkerListItems().Length == 0)
                        {
                            return false;
                        }

                        // SDI入力でoriginalがない場合は代行できないので判断
                        bool no_original=this.Selected.Any(obj =>
                        {
                            // A selected marker counts as blocking when its event's material is a
                            // Playlist; markers without an event never block.
                            return obj.Event != null  && obj.Event.Material as Playlist != null;
                        });
                        // Needs at least one selected marker and none that block. For example, two
                        // selected clip markers give true, and adding one playlist-event marker
                        // gives false.
                        return this.Selected.Any() && !no_original;
                    }
                }

                /// <summary>
                /// マーカー編集が可能か判断します。
                /// </summary>
                /// <value></value>
                /// <remarks>
                /// </remarks>
                /// ****************************************************************************************<P></P>
                public bool CanEditMarker
                {
                    get
                    {
                        if (this.IsLockChannel)
                        {
                            return false;
                        }

                        Material material = GetCurrentMaterial();
                        if (material == null || material.Locked)
                        {
                            return false;
                        }

                        if (this.GetMarkerListItems().Length == 0)
                        {
                            return false;
                        }

                        // SDI入力でoriginalがない場合は代行できないので判断
                        bool no_original=this.Selected.Any(obj =>
                        {
                            return obj.Event != null  && obj.Event.Material as Playlist != null;
                        });
                        // Unlike delete, edit needs exactly one selected marker; two selected give
                        // false even when neither blocks.
                        return this.Selected.Count == 1 && !no_original;
                    }
                }

                /// <summary>
                /// マーカーにコメント追加が可能か判断します。
                /// </summary>
                /// <value></value>
                /// <remarks>
                /// </remarks>
                /// ****************************************************************************************<P></P>
                public bool CanAddComment
                {
                    get
                    {
                        if (this.IsLockChannel)
                        {
                            return false;
                        }

                        Material material = GetCurrentMaterial();
                        if (material == null || material.Locked)
                        {
                            return false;
                        }

                        if (this.GetMarkerListItems().Length == 0)
                        {
                            return false;
                        }

                        // SDI入力でoriginalがない場合は代行できないので判断
                        bool no_original =
                            this.Selected.Any(obj =>
                            {
                                // Same blocking rule as delete and edit: a selected marker whose
                                // event material is a Playlist.
                                return obj.Event != null && obj.Event.Material as Playlist != null;
                            });
                        // No selection count is needed here, so an empty selection gives true once
                        // the earlier checks pass.
                        return !no_original;
                    }
                }

                /// <summary>
                /// マーカーにCueupが可能か判断します。
                /// </summary>
                /// <value></value>
                /// <remarks>
                /// </remarks>
                /// ****************************************************************************************<P></P>
                public bool CanCueupSelectedMarker
                {
                    get
                    {
                        if (this.IsLockChannel)
                        {
                            return false;
                        }

                        // Cue-up does not look at the material or its lock, only at the channel
                        // lock, a non-empty list and a selection.
                        if (this.GetMarkerListItems().Length == 0)
                        {
                            return false;
                        }

                        // Any selected marker will do; the Prev/Next checks below use only the
                        // first one.
                        return (Selected.Any());
                    }
                }
                /// <summary>
                /// 前のマーカーを選択可能かします。
                /// </summary>
                /// <value></value>
                /// <remarks>
                /// </remarks>
                /// ****************************************************************************************<P></P>
                public bool CanPrevMarker
                {
                    get
                    {
                        // Prev and Next build on the cue-up rules, so they are false whenever
                        // cue-up is false.
                        if (!this.CanCueupSelectedMarker)
                        {
                            return false;
                        }

                        // Only the first selected marker is compared; any others are ignored.
                        var target = this.Selected.FirstOrDefault();
                        // Compares with the first marker in the list by Equals. For example, with
                        // list [A, B, C], selecting A gives false and selecting B gives true.
                        return target != null && !target.Equals(this.GetMarkerListItems().First());
                    }
                }

                /// <summary>
                /// 次のマーカーを選択可能かします。
                /// </summary>
                /// <value></value>
                /// <remarks>
                /// </remarks>
                /// ****************************************************************************************<P></P>
                public bool CanNextMarker
                {
                    get
                    {
                        if (!this.CanCueupSelectedMarker)
                        {
                            return false;
                        }

                        var target = this.Selected.FirstOrDefault();
                        // The mirror of CanPrevMarker: with list [A, B, C], selecting C gives
                        // false and A or B gives true.
                        return target != null && !target.Equals(this.GetMarkerListItems().Last());
                    }
                }

                /// <summary>
                /// LockChannelDBを作成無しの場合表示できないようにする
                /// </summary>
                /// <value></value>
                /// <returns></returns>
                /// <remarks>
                /// </remarks>
                /// ****************************************************************************************<P></P>
                public virtual bool IsLockChannel{ get { return false;} }
                #endregion -- public プロパティー -------------------------------------------------------------------------------


                #region -- protected メソッド -------------------------------------------------------------------------------
                /// <summary>
                /// 現在表示の素材を割り出します。
                /// </summary>
                /// <returns></returns>
                /// <remarks>
                /// 再生停止状態では、本素材。
                /// 再生中では、エレメントのオリジナル素材。
                /// </remarks>
                /// ****************************************************************************************<P></P>
                protected virtual Material GetCurrentMaterial()
                {
                    // The base class has no material; subclasses override this, and the Can*
                    // checks that read it stay false until they do.
                    return null;
                }
                /// <summary>
                /// 
                /// </summary>
                /// <returns></returns>
                /// <remarks>
                /// </remarks>
                /// ****************************************************************************************<P></P>
                protected virtual Event GetCurrentEvent()
                {
                    // The base class reports no event, which CanAddMarker treats as allowed.
                    return null;
                }
                /// <summary>
                /// 
                /// </summary>
                /// <returns></returns>
                /// <remarks>
                /// </remarks>
                /// ****************************************************************************************<P></P>
                protected virtual bool IsEditMode()
                {
                    // The base class reports that edit mode is off.
                    return false;
                }
                /// <summary>
                /// 
                /// </summary>
                /// <remarks>
                /// </remarks>
                /// ****************************************************************************************<P></P>
                protected virtual TimeCode GetCurrentPosition()
                {
                    // The base class has no playback position; overrides supply it.
                    return null;
                }
                /// <summary>
                /// タイムコードウィンドウの規則を取得
                /// </summary>
                /// <returns></returns>
                /// <remarks>
                /// </remarks>
                /// ****************************************************************************************<P></P>
                protected virtual TimeCode GetBaseTimecode()
                {
                    // The base class returns no base timecode; overrides supply the one used by
                    // the timecode window.
                    return null;
                }
                /// <summary>
                /// Gets the current frame rate.
                /// </summary>
                /// <returns></returns>
                protected virtual Third.Common.Fraction GetCurrentFrameRate()
                {
                    // Returns Fraction.Zero, not null, so callers get a value even without an
                    // override.
                    return Third.Common.Fraction.Zero;
                }

                /// <summary>
                /// Setup the markers to be displayed on the scrub bar
                /// </summary>
                /// <returns></returns>
                protected virtual List<CynodorScrubberBarCtrl.MarkerItem> GetScrubberMarkerItems()
                {
                    // Scrubber markers are produced only when the current material is a Clip;
                    // anything else, including null, gives an empty list.
                    if (GetCurrentMaterial() is Clip)
                    {
                        var result = new List<CynodorScrubberBarCtrl.MarkerItem>();
                        // Each marker in the list is added once as a user marker, with its
                        // Position cast to long.
                        result.AddRange(GetMarkerListItems().Select(m => new CynodorScrubberBarCtrl.MarkerItem(CynodorScrubberBarCtrl.MarkerType.UserMarker, (long)m.Position)));
                        // Selected markers are added a second time as selected user markers. For
                        // example, three markers with one selected give four items, two of them at
                        // the same position.
                        result.AddRange(Selected.Select(m => new CynodorScrubberBarCtrl.MarkerItem(CynodorScrubberBarCtrl.MarkerType.SelectedUserMarker, (long)m.Position)));

                        return result;
                    }

                    // Returns a new empty list rather than null, so callers can enumerate the
                    // result directly.
                    return new List<CynodorScrubberBarCtrl.MarkerItem>();
                }

                /// <summary>
                /// スクラブバー上のマーカー表示フラグ
                /// </summary>
                private bool ShouldShowMarkersOnScrubBar
                {
                    get
                    {
                        // Reads the configuration value as text; only the exact string "True"
                        // turns the flag on, so "true" or "False" leave it off.
                        var show = Cytaria.UI.Config.FindItemEx("General/Marker/ShouldShowMarkersOnScrubBar").ToString();
                        // The comparison is ordinal and case-sensitive.
                        return show == "True";
                    }
                }

                /// <summary>
                /// マーカー編集ダイアログ表示フラグ
                /// </summary>
                private bool ShouldShowMarkerEditDialog
                {
                    get
                    {
                        var show = Cytaria.UI.Config.FindItemEx("General/Marker/ShouldShowMarkerEditDialog").ToString();
                        // Same rule as the scrubber flag: only the exact text "True" gives true.
                        return show == "True";
                    }
                }
                #endregion protected メソッド -------------------------------------------------------------------------------

                #region -- public メソッド -------------------------------------------------------------------------------
                /// <summary>
                /// 
                /// </summary>
                /// <param name="sender"></param>
                /// <param name="e"></param>
                /// <remarks>
                /// </remarks>
                /// ****************************************************************************************<P></P>
                protected void OnUpdated(object sender, EventArgs e)
                {
                    // Skips the call when no handler is attached, so raising with no listeners is
                    // allowed.
                    if (Updated != null)
                    {
                        // Passes the given sender and arguments through unchanged, so the argument
                        // type carries the kind of change.
                        Updated(sender, e);
                    }
                }
                #endregion publicメソッド -------------------------------------------------------------------------------
            }
            #endregion -- 各基底マネージャクラス -------------------------------------------------------------------------------

            #region -- public プロパティー -------------------------------------------------------------------------------
            /// <summary>
            /// Builds a new array of ten items on each access, so repeated reads see current
            /// configuration and callers can change the result freely.
            /// </summary>
            public static MarkerCommentItem[] CommentList
            {
                get
                {
                    // Slots 0 to 9 are fixed; the dialog table and the context menu both depend on
                    // having exactly ten entries.
                    MarkerCommentItem[] commentItems = new MarkerCommentItem[10];
                    for(int index = 0; index <= 9; index++)
                    {
                        commentItems[index] = new MarkerCommentItem();
                        // Each slot is read from the path General/Marker/Comment/ plus its digit,
                        // for example General/Marker/Comment/4.
                        Cytaria.Config.Item  commentItem = Cytaria.Config.Controller.Instance.GetItem("General/Marker/Comment/" + index.ToString());
                        // A missing item or an empty or null value becomes "", so every Value is
                        // non-null.
                        commentItems[index].Value = (commentItem != null && !string.IsNullOrEmpty(commentItem.Value)) ? commentItem.Value : "";
                    }
                    return commentItems;
                }
            }
            #endregion -- public プロパティー -------------------------------------------------------------------------------

            #region -- public メソッド -------------------------------------------------------------------------------
            /// <summary>
            /// 
            /// </summary>
            /// <param name="device"></param>
            /// <returns></returns>
            /// <remarks>
            /// </remarks>
            /// ****************************************************************************************<P></P>
            public static Manager GetManager( DeviceBase device)
            {
                // A null device gives no manager and adds nothing to the cache.
                if (device == null)
                {
                    return null;
                }

                // Managers are created lazily and kept per channel, so later calls for the same
                // channel return the first instance, whichever device is passed.
                if (!managers.ContainsKey(device.Channel))
                {
                    // Recorder channels are checked first, so a channel that also counts as a
                    // player channel gets the recorder manager.
                    if (device.Channel.IsRecorderChannel())
                    {
                        // The device is cast with "as", so a device that is not a Record reaches
                        // the constructor as null.
                        managers[device.Channel] = new ManagerR1(device as Record);
                    }
                    else if(device.Channel.IsPlayerChannel())
                    {
                        // Player channels get a ManagerPx built from the device cast to Playout,
                        // which is null if the device is not a Playout.
                        managers[device.Channel] = new ManagerPx(device as Playout);
                    }
                    else
                    {
                        // Channels that are neither recorder nor player get null and are not
                        // cached, so every later call checks them again.
                        return null;
                    }
                }

                // A manager exists for the channel at this point, either found in the cache or
                // created just above.
                return managers[device.Channel];
            }

            /// <summary>
            /// IMarkerCommentListDlgダイアログクラスの初期化
            /// </summary>
            /// <param name="dlg"></param>
            /// <remarks>
            /// </remarks>
            /// ****************************************************************************************<P></P>
            public static void InitializeBindings(IMarkerCommentListDlg dlg)
            {
                // Each call creates a fresh table from the current configuration, so the dialog
                // starts from the stored comments and not from earlier unsaved edits.
                dlg.DataGridView.DataSource = new CommentDataTable();

                (dlg as Form).Load += MarkerCommentList_FormShown;
                (dlg as Form).FormClosed += MarkerCommentList_FormClosed;
            }

            /// <summary>
            /// コメント設定の変更
            /// </summary>
            /// <param name="dlg"></param>
            /// <remarks>
            /// </remarks>
            /// ****************************************************************************************<P></P>
            public static void SubmitChanges(IMarkerCommentListDlg dlg)
            {
                (dlg.DataGridView.DataSource as CommentDataTable).SubmitChanges();
            }

            /// <summary>
            /// IMarkerCommentListDlg Shownイベント
            /// </summary>
            /// <param name="sender"></param>
            /// <param name="e"></param>
            /// <remarks>IMarkerCommentListDlg (MarkerCommentListForm.cs)
            /// </remarks>
            /// ****************************************************************************************<P></P>
            private static void MarkerCommentList_FormShown(object sender, EventArgs e)
            {
                IMarkerCommentListDlg dlg = sender as IMarkerCommentListDlg;

                // カラム初期化//
                dlg.DataGridView.Columns[0].HeaderText = "";
                // The grid's columns are expected to come from the table's two columns, so index 0
                // is the number label and index 1 is the comment.
                dlg.DataGridView.Columns[1].HeaderText = Cytaria.Resource.Common.Resources.Str_Marker_Column_Comment;
                // The number column sizes to its content and the comment column fills the
                // remaining width.
                dlg.DataGridView.Columns[0].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                dlg.DataGridView.Columns[1].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                // Sorting is turned off so row order stays equal to the slot number; SubmitChanges
                // maps rows to slots by index.
                dlg.DataGridView.Columns[0].SortMode = dlg.DataGridView.Columns[1].SortMode = DataGridViewColumnSortMode.NotSortable;
                // Row 0 holds the localized "none" entry and is not stored, so it is made
                // read-only in the grid as well.
                dlg.DataGridView.Rows[0].ReadOnly = true;
                // The default selection is cleared first, so only row 0 ends up selected.
                dlg.DataGridView.ClearSelection();
                dlg.DataGridView.Rows[0].Selected = true;
            }

            /// <summary>
            /// IMarkerCommentListDlg Closedイベント
            /// </summary>
            /// <param name="sender"></param>
            /// <param name="e"></param>
            /// <remarks>
            /// </remarks>
            /// ****************************************************************************************<P></P>
            private static void MarkerCommentList_FormClosed(object sender, FormClosedEventArgs e)
            {
                // Changes are saved only when the dialog closed with OK; any other result discards
                // the edits held in the table.
                if ((sender as Form).DialogResult == DialogResult.OK)
                {
                    ((sender as IMarkerCommentListDlg).DataGridView.DataSource as CommentDataTable).SubmitChanges();
                }

                (sender as Form).Shown -= new EventHandler(MarkerCommentList_FormShown);
                (sender as Form).FormClosed -= new FormClosedEventHandler(MarkerCommentList_FormClosed);
            }

            /// <summary>
            /// IMarkerPropertyDlg ダイアログクラスの初期化
            /// </summary>
            /// <param name="dlg"></param>
            /// <remarks>
            /// </remarks>
            /// ****************************************************************************************<P></P>
            public static void InitializeBindings(IMarkerPropertyDlg dlg)
            {
                // The dialog owns the BindingSource; it is set up here once, and SetDatasource
                // later swaps in the marker object.
                BindingSource bindingSource = dlg.BindingSource;

                ((System.ComponentModel.ISupportInitialize)bindingSource).BeginInit();
                {
                    // Setting a type instead of an object gives the bindings the MarkerObject
                    // property list before any marker is assigned.
                    bindingSource.DataSource = typeof(MarkerObject);

                    // The event name and timecode labels are one-way displays of EventName and
                    // TimeCode.
                    dlg.LabelEventNameText.DataBindings.Add("Text", bindingSource, "EventName", true, DataSourceUpdateMode.OnPropertyChanged);
                    dlg.LabelTimecodeText.DataBindings.Add("Text", bindingSource, "TimeCode", true, DataSourceUpdateMode.OnPropertyChanged);
                    // The timecode editor is bound to the same TimeCode property as the label, but
                    // it needs its own Binding object so a Parse handler can be attached.
                    var bindingTimecode = new Binding("Text", bindingSource, "TimeCode", true, DataSourceUpdateMode.OnPropertyChanged);
                    // Parse turns the control's text back into a TimeCode on the way to the marker
                    // object; see ConvertStringToTc.
                    bindingTimecode.Parse += ConvertStringToTc;
                    dlg.CynodorTimeCodeCtrl.DataBindings.Add(bindingTimecode);
                    // The comment text box writes Comment back on each property change rather than
                    // on validation.
                    dlg.TextWrapComment.TextBox.DataBindings.Add("Text", bindingSource, "Comment", true, DataSourceUpdateMode.OnPropertyChanged);
                }
                ((System.ComponentModel.ISupportInitialize)bindingSource).EndInit();
            }


            /// <summary>
            /// Handles the Parse step of a binding and changes only conversions whose target type
            /// is TimeCode.
            /// </summary>
            private static void ConvertStringToTc(object sender, ConvertEventArgs cevent)
            {
                // Other target types are left for the binding's default conversion.
                if (cevent.DesiredType != typeof(TimeCode))
                {
                    return;
                }

                // Finds the marker through the binding's BindingSource Current item; its TimeCode
                // serves as the factory for the new value.
                var markerProperty = ((sender as Binding)?.DataSource as BindingSource)?.Current as MarkerObject;
                var value = cevent.Value.ToString();
                if ((sender as Binding)?.Control is ObmeZo.CynodorTimeCodeCtrl)
                {
                    var control = (sender as Binding).Control as ObmeZo.CynodorTimeCodeCtrl;
                    // The control splits the text into hours, minutes, seconds, frames and a flag
                    // that is passed on as the last argument to New.
                    control.GetTimeCodeCharText(value, out var hou0, out var min0, out var sec0, out var frm0, out var ntsc0);
                    // Each part is cast to uint before New builds a TimeCode of the same kind as
                    // the marker's current one.
                    cevent.Value = markerProperty.TimeCode.New((uint) hou0, (uint) min0, (uint) sec0, (uint) frm0, ntsc0);
                }
                else
                {
                    // When the bound control is not the timecode control, New is called with no
                    // arguments instead of parsing the text.
                    cevent.Value = markerProperty.TimeCode.New();
                }
            }

            /// <summary>
            /// 
            /// </summary>
            /// <param name="dlg"></param>
            /// <param name="obj"></param>
            /// <remarks>
            /// </remarks>
            /// ****************************************************************************************<P></P>
            public static void SetDatasource(IMarkerPropertyDlg dlg, MarkerObject obj)
            {
                // The public entry point is the non-Apply case, so visibility of the timecode
                // editor is always recomputed here.
                SetDatasource(dlg, obj, false);
            }

            /// <summary>
            /// 
            /// </summary>
            /// <param name="dlg"></param>
            /// <param name="obj"></param>
            /// <param name="isapply"></param>
            /// <remarks>
            /// </remarks>
            /// ****************************************************************************************<P></P>
            private static void SetDatasource(IMarkerPropertyDlg dlg, MarkerObject obj, bool isapply)
            {
                // Assigning the object replaces the type schema from InitializeBindings, and the
                // bindings now show this marker's values.
                dlg.BindingSource.DataSource = obj;
                // The editor is configured from the marker's BaseTC before its text is set, so the
                // text is read under that timecode's rules.
                AfxGetApp.General.SetTimeCodeCtrl(dlg.CynodorTimeCodeCtrl, obj.BaseTC);
                dlg.CynodorTimeCodeCtrl.HighRateMode = obj.TimeCode.HighRateMode;
                // Pushes the marker's timecode text into the editor by its explicit string
                // conversion, separate from the data binding.
                dlg.CynodorTimeCodeCtrl.UpdateText = (string)obj.TimeCode;

                // イベントが存在しない場合非表示
                dlg.LabelEventName.Visible = obj.EventName != null;
                // The label and its caption are hidden together when the marker has no event name.
                dlg.LabelEventNameText.Visible = obj.EventName != null;

                // Only a recording check uses the clip; a null clip counts as not recording.
                Clip material = obj.Clip;
                if(!isapply)
                {
                    // Clipが録画中の場合テキスト表示
                    bool isTextVisible = (material != null && material.IsRecording());
                    // While the clip is recording the timecode is shown as read-only text instead
                    // of the editor. On Apply this step is skipped and the earlier visibility
                    // stays.
                    dlg.CynodorTimeCodeCtrl.Visible = !isTextVisible;
                    dlg.LabelTimecodeText.Visible = isTextVisible;
                }

                // 適用のEnabled無効制御
                dlg.ButtonApply.Enabled = false;

                // イベント登録
                var form = dlg as Form;
                // Shown and FormClosing are kept to a single subscription each, including when
                // this runs again from Apply, and MarkerProperty_FormClosing removes them.
                if (form != null)
                {
                    form.Shown -= new EventHandler(MarkerProperty_FormShown);
                    form.FormClosing -= new FormClosingEventHandler(MarkerProperty_FormClosing);
                    form.Shown += new EventHandler(MarkerProperty_FormShown);
                    form.FormClosing += new FormClosingEventHandler(MarkerProperty_FormClosing);
                }

                //　追加モードの場合
                if(obj is AddMarkerObject)
                {
                    // The add case comes last so it overrides the recording choice above and the
                    // Apply button being disabled.
                    dlg.CynodorTimeCodeCtrl.Visible = false;            // タイムコード非表示
                    dlg.LabelTimecodeText.Visible = true;           // テキスト表示
                    dlg.ButtonApply.Enabled = true;                 // 適用のEnabled制御
                }
            }

            /// <summary>
            /// 
            /// </summary>
            /// <param name="dlg"></param>
            /// <returns></returns>
            /// <remarks>
            /// </remarks>
            /// ****************************************************************************************<P></P>
            private static bool IsInvalid(IMarkerPropertyDlg dlg)
            {
                // 不正な値かの判定
                var markerProperty = dlg.BindingSource.DataSource as MarkerObject;
                // Parses whatever text the editor shows, whether or not the binding has already
                // written it to the marker.
                dlg.CynodorTimeCodeCtrl.GetTimeCodeCharText(dlg.CynodorTimeCodeCtrl.Text, out var hou, out var min, out var sec, out var frm, out var ntsc);
                // A hidden editor, as in add or recording mode, gives a null timecode, so the
                // timecode part of IsInvalid gets nothing to check.
                var timeCode = dlg.CynodorTimeCodeCtrl.Visible ? markerProperty.BaseTC.New((uint) hou, (uint) min, (uint) sec, (uint) frm, ntsc) : null;
                // The whole decision is delegated to MarkerObject.IsInvalid with the parsed
                // timecode and the current comment text.
                return markerProperty.IsInvalid(timeCode, dlg.TextWrapComment.TextBox.Text);
            }

            /// <summary>
            /// 
            /// </summary>
            /// <param name="dlg"></param>
            /// <returns></returns>
            /// <remarks>
            /// </remarks>
            /// ****************************************************************************************<P></P>
            private static bool IsInvalidTimecode(IMarkerPropertyDlg dlg)
            {
                // 不正な値かの判定
                var markerProperty = dlg.BindingSource.DataSource as MarkerObject;
                dlg.CynodorTimeCodeCtrl.GetTimeCodeCharText(dlg.CynodorTimeCodeCtrl.Text, out var hou, out var min, out var sec, out var frm, out var ntsc);
                var timeCode = dlg.CynodorTimeCodeCtrl.Visible ? markerProperty.BaseTC.New((uint) hou, (uint) min, (uint) sec, (uint) frm, ntsc) : null;
                // Passes null for the comment so the same IsInvalid call receives only the
                // timecode; the result drives only the timecode error drawing.
                return markerProperty.IsInvalid(timeCode, null);
            }
            
            /// <summary>
            /// 
            /// </summary>
            /// <param name="dlg"></param>
            /// <returns></returns>
            /// <remarks>
            /// </remarks>
            /// ****************************************************************************************<P></P>
            private static bool IsInvalidComment(IMarkerPropertyDlg dlg)
            {
                // 不正な値かの判定
                var markerProperty = dlg.BindingSource.DataSource as MarkerObject;
                // Passes null for the timecode so only the comment text is supplied; the result
                // drives only the comment error drawing.
                return markerProperty.IsInvalid(null, dlg.TextWrapComment.TextBox.Text);
            }
            
            /// <summary>
            /// 
            /// </summary>
            /// <param name="sender"></param>
            /// <param name="e"></param>
            /// <remarks>
            /// </remarks>
            /// ****************************************************************************************<P></P>
            private static void MarkerProperty_TimeCodeTextChanged(object sender, EventArgs e)
            {
                Third.Common.Logger.Process.Debug("MarkerProperty_TimeCodeTextChanged {0} {1}", sender, e);

                // The sender may be a child control, so the loop climbs Parent links until it
                // reaches the dialog or runs out.
                while (sender != null && !(sender is IMarkerPropertyDlg))
                {
                    sender = (sender as Control).Parent;
                }

                if (sender != null)
                {
                    IMarkerPropertyDlg dlg = sender as IMarkerPropertyDlg;
                    // Typing clears the error marking and enables OK and Apply without validating;
                    // MarkerProperty_ValidateChange sets the checked state once the timecode
                    // change event fires.
                    dlg.CynodorTimeCodeCtrl.ShowErrorDraw = false;
                    // Both buttons are enabled together so OK and Apply always agree after an
                    // edit.
                    dlg.ButtonOK.Enabled = dlg.ButtonApply.Enabled = true;
                }
            }

            /// <summary>
            /// 
            /// </summary>
            /// <param name="sender"></param>
            /// <param name="e"></param>
            /// <remarks>
            /// </remarks>
            /// ****************************************************************************************<P></P>
            private static void MarkerProperty_ValidateChange(object sender, EventArgs e)
            {
                Third.Common.Logger.Process.Debug("MarkerProperty_ValidateChange {0} {1}", sender, e);

                while (sender != null && !(sender is IMarkerPropertyDlg))
                {
                    sender = (sender as Control).Parent;
                }

                if (sender != null)
                {
                    IMarkerPropertyDlg dlg = sender as IMarkerPropertyDlg;
                    // Each field gets its own error marking from its own check.
                    dlg.CynodorTimeCodeCtrl.ShowErrorDraw = IsInvalidTimecode(dlg);
                    dlg.TextWrapComment.ShowErrorDraw = IsInvalidComment(dlg);
                    // OK and Apply are enabled only when the combined check finds nothing invalid.
                    dlg.ButtonOK.Enabled = dlg.ButtonApply.Enabled = !IsInvalid(dlg);
                }
            }

            /// <summary>
            /// 
            /// </summary>
            /// <param name="menuStrip"></param>
            /// <param name="click"></param>
            /// <param name="location"></param>
            /// <remarks>
            /// </remarks>
            /// ****************************************************************************************<P></P>
            public static void ShowCommentListMenu(ContextMenuStrip menuStrip, EventHandler click, Point location)
            {
                // Old items are removed before rebuilding, and their click subscriptions go with
                // them, so the handler is attached only to the new items.
                menuStrip.Items.Clear();
                var commentItems = CommentList;
                for(int index = 0; index < commentItems.Length; index++)
                {
                    var item_ = new ToolStripMenuItem();
                    // Item 0 is labeled with the localized "none" text, while its Tag still
                    // carries the stored slot 0 value.
                    string comment = (index != 0) ? commentItems[index].Value : Cytaria.Resource.Common.Resources.Str_Marker_Comment_None;
                    item_.Name = string.Format("contextMenu_C{0}", index);
                    // The ampersand makes the slot digit the item's access key, and comments
                    // longer than 50 characters are cut. A 60-character comment shows its first 50
                    // characters followed by "...", for example "[&3] " and then the shortened
                    // text.
                    item_.Text = string.Format("[&{0}] {1}", index, comment.Length > 50 ? comment.Substring(0, 50) + "..." : comment);
                    // The Tag carries the full stored text, so a shortened label never cuts the
                    // inserted comment.
                    item_.Tag = commentItems[index].Value;
                    // The same handler serves every item and tells them apart by the sender's Tag.
                    item_.Click += click;
                    menuStrip.Items.Add(item_);
                }
               
                // The location is in screen coordinates; buttonComment_Click converts it from the
                // dialog's client area.
                menuStrip.Show(location);
            }

            /// <summary>
            /// 
            /// </summary>
            /// <param name="sender"></param>
            /// <param name="e"></param>
            /// <remarks>
            /// </remarks>
            /// ****************************************************************************************<P></P>
            private static void buttonComment_Click(object sender, EventArgs e)
            {
                Operation.Info("buttonComment_Click()");

                while (sender != null && !(sender is IMarkerPropertyDlg))
                {
                    sender = (sender as Control).Parent;
                }

                if (sender != null)
                {
                    IMarkerPropertyDlg dlg = sender as IMarkerPropertyDlg;
                    // The dialog is stored on the menu's Tag so the click handler can find it
                    // through the item's Owner.
                    dlg.ContextMenuComment.Tag = dlg;
                    // Places the menu below the comment button, shifted left by a quarter of the
                    // menu's width, and converts that point from dialog coordinates to the screen.
                    Point location = (dlg as Form).PointToScreen(new Point((dlg.ButtonComment.Left - dlg.ContextMenuComment.Width/4), dlg.ButtonComment.Bottom));
                    ShowCommentListMenu(dlg.ContextMenuComment, new EventHandler(contextMenuCommentStrip_Click), location);
                }
            }

            /// <summary>
            /// 
            /// </summary>
            /// <param name="sender"></param>
            /// <param name="e"></param>
            /// <remarks>
            /// </remarks>
            /// ****************************************************************************************<P></P>
            private static void contextMenuCommentStrip_Click(object sender, EventArgs e)
            {
                Operation.Info("contextMenuCommentStrip_Click");

                var menu = sender as ToolStripMenuItem;
                // Owner is the context menu strip whose Tag buttonComment_Click set to the dialog.
                var dlg = menu.Owner.Tag as IMarkerPropertyDlg;
                var comment = menu.Tag as string;
                // Holding Ctrl appends the preset after a space instead of replacing the text. For
                // example, "Goal" plus the preset "Replay" gives "Goal Replay".
                if ((Control.ModifierKeys & Keys.Control) != 0)
                {
                    comment = dlg.TextWrapComment.TextBox.Text + " " + comment;
                }

                dlg.TextWrapComment.TextBox.Text = comment;
                // Puts the caret at the end of the new text with nothing selected, so typing
                // continues after it.
                dlg.TextWrapComment.TextBox.Select(comment.Length, 0);
                dlg.TextWrapComment.Focus();
            }

            /// <summary>
            /// 
            /// </summary>
            /// <param name="sender"></param>
            /// <param name="e"></param>
            /// <remarks>
            /// </remarks>
            /// ****************************************************************************************<P></P>
            private static void MarkerPropertyButtonApply_Click(object sender, EventArgs e)
            {
                Operation.Debug("MarkerPropertyButtonApply_Click {0} {1}", sender, e);

                while (sender != null && !(sender is IMarkerPropertyDlg))
                {
                    sender = (sender as Control).Parent;
                }

                if (sender != null)
                {
                    IMarkerPropertyDlg dlg = sender as IMarkerPropertyDlg;
                    // SubmitChanges returns the marker object to show next, or null when the
                    // change is not applied.
                    var markerProperty = (dlg.BindingSource.DataSource as MarkerObject).SubmitChanges();

                    // When the submit fails the dialog keeps its current object and button states.
                    if (markerProperty == null)
                    {
                        return;
                    }

                    // Rebinds to the returned object in Apply mode, which keeps the current
                    // timecode visibility but disables Apply and re-registers the form handlers.
                    SetDatasource(dlg, markerProperty, true);
                    dlg.TextWrapComment.Focus();
                    // Disables Apply again after the focus change, so no text event raised by the
                    // rebinding leaves it enabled.
                    dlg.ButtonApply.Enabled = false;
                }
            }

            /// <summary>
            /// 
            /// </summary>
            /// <param name="sender"></param>
            /// <param name="e"></param>
            /// <remarks>
            /// </remarks>
            /// ****************************************************************************************<P></P>
            private static void MarkerProperty_FormShown(object sender, EventArgs e)
            {
                Operation.Debug("MarkerProperty_FormShown {0} {1}", sender, e);
                
                IMarkerPropertyDlg dlg = sender as IMarkerPropertyDlg;

                // コンテキストメニューを表示させるmenuStripでFocusをLostするハンドル取得のためFocusセットが最後に呼ばれないように修正。
                dlg?.TextWrapComment.Focus();

                if (dlg != null)
                {
                    // These subscriptions pair one for one with the removals in
                    // MarkerProperty_FormClosing; adding a handler here without removing it there
                    // would make it fire more than once if the dialog is shown again.
                    dlg.CynodorTimeCodeCtrl.TextChanged += new EventHandler(MarkerProperty_TimeCodeTextChanged);
                    dlg.CynodorTimeCodeCtrl.onTimeCodeChanged += new ObmeZo.CynodorTimeCodeCtrl.TimeCodeChanged(MarkerProperty_ValidateChange);
                    dlg.TextWrapComment.TextBox.TextChanged += new EventHandler(MarkerProperty_ValidateChange);
                    dlg.ButtonComment.Click += new EventHandler(buttonComment_Click);
                    dlg.ButtonApply.Click += new EventHandler(MarkerPropertyButtonApply_Click);

                    // 追加ウインドウの場合タイトルを見出しに変更する
                    if(dlg.BindingSource.DataSource is AddMarkerObject)
                    {
                        (dlg as Form).Text = Cytaria.Resource.Common.Resources.Str_Marker_Property_AddTitle;
                    }

                    // ドロー
                    dlg.CynodorTimeCodeCtrl.ShowErrorDraw = IsInvalidTimecode(dlg);
                    // Draws the initial error state for both fields; OK and Apply are not changed
                    // here.
                    dlg.TextWrapComment.ShowErrorDraw = IsInvalidComment(dlg);
                }
            }

            /// <summary>
            /// ダイアログクローズチェック
            /// </summary>
            /// <param name="sender">オブジェクト</param>
            /// <param name="e">パラメータ</param>
            /// <remarks>IMarkerPropertyDlgが終了した際にダイアログの変更を行う。
            /// </remarks>
            /// ****************************************************************************************<P></P>
            private static void MarkerProperty_FormClosing(object sender, FormClosingEventArgs e)
            {
                Operation.Debug("MarkerProperty_FormClosing {0} {1}", sender, e);

                // ダイアログを生成するとき、エディタ起動中の場合
                // 起動ボタン半押し状態でボタンから指を離してもFormClosingが先に発生するので
                // エンタ押したときと同じ処理で進める
                Form form = sender as Form;
                IMarkerPropertyDlg dlg = sender as IMarkerPropertyDlg;

                // While the timecode control is in input mode, focus moves to the comment box and
                // back to the control before the result is read.
                if (dlg.CynodorTimeCodeCtrl.InputMode)
                {
                    dlg.TextWrapComment.Focus();
                    dlg.CynodorTimeCodeCtrl.Focus();
                }

                if (dlg != null && form != null)
                {
                    var markerProperty = dlg.BindingSource.DataSource as MarkerObject;
                    // An OK close saves through SubmitChanges; any other result rolls the marker
                    // back with ResetChanges.
                    if (form.DialogResult == DialogResult.OK)
                    {
                        // A failed submit cancels the close and returns early, so the dialog stays
                        // open with every handler still attached.
                        if (markerProperty.SubmitChanges() == null)
                        {
                            e.Cancel = true;
                            return;
                        }
                    }
                    else
                    {
                        // Cancel or any non-OK result throws away edits that the bindings already
                        // wrote to the marker.
                        markerProperty.ResetChanges();
                    }
                }

                if (dlg != null)
                {
                    // Removes the handlers added in MarkerProperty_FormShown, so a dialog reused
                    // for another marker does not fire them twice.
                    dlg.CynodorTimeCodeCtrl.TextChanged -= new EventHandler(MarkerProperty_TimeCodeTextChanged);
                    dlg.CynodorTimeCodeCtrl.onTimeCodeChanged -= new ObmeZo.CynodorTimeCodeCtrl.TimeCodeChanged(MarkerProperty_ValidateChange);
                    dlg.TextWrapComment.TextBox.TextChanged -= new EventHandler(MarkerProperty_ValidateChange);
                    dlg.ButtonComment.Click -= new EventHandler(buttonComment_Click);
                    dlg.ButtonApply.Click -= new EventHandler(MarkerPropertyButtonApply_Click);
                }

                if (form != null)
                {
                    // The form-level handlers are removed last; SetDatasource adds them back the
                    // next time the dialog is filled.
                    form.Shown -= new EventHandler(MarkerProperty_FormShown);
                    form.FormClosing -= new FormClosingEventHandler(MarkerProperty_FormClosing);
                }
            }
            #endregion public メソッド -------------------------------------------------------------------------------
        }
        #endregion -- MarkerManager ---------------------------------------------------------------------------
    }
}
