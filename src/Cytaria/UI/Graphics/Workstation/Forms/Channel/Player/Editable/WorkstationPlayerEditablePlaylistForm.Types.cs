/*
 * Defines the playlist form's row highlight colours, delegate signatures, and a nested tracker
 * that records which event IDs a playlist change touches. SetTargetEventID rebuilds the ID list
 * from a change notification. Because that rebuild also sets the tracker to disabled, a caller
 * must set Enable to true afterwards for the collected IDs to count as active. Setting Enable to
 * false empties the list again.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Cytaria.Contents.Database;

namespace Cytaria.UI.Graphics.Workstation.Forms.Channel.Player.Editable
{
    /// <summary>
    /// Player Editable Playlist 画面クラス
    /// </summary>
    public partial class WorkstationPlayerEditablePlaylistForm : CytariaForm
    {
        #region Constants

        private static readonly Color COLOR_ITEM_BACK_DEFAULT = Color.Transparent;

        /// <summary>
        /// Alpha 100 out of 255 makes the highlight semi-transparent, so the row's own content
        /// stays readable under the green or red tint.
        /// </summary>
        private static readonly Color COLOR_ITEM_BACK_CURRENT = Color.FromArgb(100, 0, 255, 0);

        private static readonly Color COLOR_ITEM_BACK_NEXT = Color.FromArgb(100, 255, 0, 0);

        #endregion

        #region Delegates

        private delegate void SyncEventListViewDelegate();

        private delegate void SyncPlaylistEditableFormDelegate(int targetMaterialID);

        private delegate void UpdateThumbnailListViewDelegate(Event eventObj);

        #endregion

        #region Inner classes

        /// <summary>
        /// Holds a unique, insertion-ordered list of event IDs together with an enabled flag; both
        /// are reset together by Initialize.
        /// </summary>
        public class PlaylistChangedEventTarget
        {
            #region Properties

            /// <summary>
            /// 検査対象EventIDs
            /// </summary>
            public List<int> TargetEventIDs { get; } = new List<int>();

            private bool m_isEnable = false;

            #endregion

            #region 生成と破棄

            /// <summary>
            /// コンストラクタ
            /// </summary>
            public PlaylistChangedEventTarget()
            {
                this.Initialize();
            }

            #endregion

            #region メソッド

            /// <summary>
            /// 初期化
            /// </summary>
            private void Initialize()
            {
                this.m_isEnable = false;
                this.TargetEventIDs.Clear();
            }

            /// <summary>
            /// 検査対象EventIDをセットする
            /// </summary>
            public void SetTargetEventID(ChangedPlaylistsEventArgs args)
            {
                // 初期化
                this.Initialize();

                foreach (ChangedPlaylistEventArgs playlistArgs in args.PlaylistEventArgs)
                {
                    // A playlist that was neither created nor deleted but still has an event list
                    // gets every event from its first entry onward. For events 10, 11 and 12, all
                    // three IDs are added.
                    if ((playlistArgs.MetaInfo & (Cytaria.Contents.Database.MetaInfo.Create | Cytaria.Contents.Database.MetaInfo.Delete)) == 0 && playlistArgs.Helper.EventList != null)
                    {
                        if (playlistArgs.Helper.EventList.Count > 0)
                        {
                            AddTargetEventIDtoLast(playlistArgs.Helper.EventList[0].EventID, playlistArgs.Helper.EventList);
                        }
                    }

                    foreach (ChangedEventArgs<Event, EventProperty> eventArgs in playlistArgs.ChangedEvents)
                    {
                        // A created or inserted event adds its own ID plus every event after it in
                        // the list. Inserting 11 into 10, 11, 12 adds 11 and 12. Any other change
                        // adds only that event's ID.
                        if ((eventArgs.MetaInfo & (Cytaria.Contents.Database.MetaInfo.Create | Cytaria.Contents.Database.MetaInfo.Insert)) != 0)
                        {
                            AddTargetEventIDtoLast(eventArgs.Helper.EventID, playlistArgs.Helper.EventList);
                        }
                        else
                        {
                            this.AddTargetEventID(eventArgs.Helper.EventID);
                        }
                    }
                }
            }

            /// <summary>
            /// 検査対象EventIDを追加する
            /// </summary>
            /// <param name="eventID"></param>
            public void AddTargetEventID(int eventID)
            {
                // Negative IDs are ignored, and an ID already present is not added twice, so the
                // list stays free of duplicates.
                if (eventID < 0) return;
                if (!this.TargetEventIDs.Contains(eventID))
                {
                    this.TargetEventIDs.Add(eventID);
                }
            }

            /// <summary>
            /// 指定したEventIDからEventListの最後までのEventIDを検査対象に追加する
            /// </summary>
            private void AddTargetEventIDtoLast(int eventID, EventList eventList)
            {
                // The flag turns on at the first event whose ID matches and never turns off, so
                // that event and everything after it are added. If the ID is absent, nothing is
                // added. Null entries are skipped without affecting the flag.
                var isAdd = false;
                foreach (Event eventObj in eventList)
                {
                    if (eventObj == null) continue;
                    if (eventID == eventObj.EventID)
                        isAdd = true;

                    if (isAdd)
                        AddTargetEventID(eventObj.EventID);
                }
            }

            #endregion

            /// <summary>
            /// 検査有効
            /// </summary>
            public bool Enable
            {
                get { return this.m_isEnable; }
                set
                {
                    // Disabling clears the collected IDs, while enabling keeps whatever
                    // SetTargetEventID last gathered.
                    if (!value)
                        this.Initialize();
                    this.m_isEnable = value;
                }
            }
        }

        #endregion
    }
}
