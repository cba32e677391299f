/*
 * Carries property change notifications from the content engine. A ChangedProperty records one
 * property key with its old and new values, a ChangedPropertyMaker keys such records by property,
 * and ChangedEventArgs bundles them with the notifying helper object and a MetaInfo. Event,
 * material and playlist argument types specialise that base, and ChangedPlaylistsEventArgs groups
 * several playlist arguments. A material change whose helper is a Playlist can be turned into
 * playlist arguments by mapping property keys one to one. EventGPISetting and EventFadeProperty
 * are plain value holders whose defaults are set in their constructors.
 */
namespace Cytaria.Contents.Database
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Cytaria.Contents.Tools;
    using static Cytaria.Contents.Tools.Utils;
    using Cytaria.Log;

    #region コンテンツエンジンラッパー構造体クラス

    /// <summary>
    /// GPI設定
    /// </summary>
    public class EventGPISetting
    {
        /// <summary>
        /// イニシャライザ
        /// </summary>
        public EventGPISetting()
        {
            // Defaults are pin 0, END timing and no offset.
            this.Number = 0;
            this.Timing = GPIOutTimingType.END;
            this.Offset = 0;
        }

        /// <summary>
        /// ピン番号
        /// </summary>
        public Int32 Number { get; set; }

        /// <summary>
        /// 実行タイミング
        /// </summary>
        public GPIOutTimingType Timing { get; set; }

        /// <summary>
        /// オフセット
        /// </summary>
        public Int32 Offset { get; set; }
    }

    /// <summary>
    /// フェードプロパティ
    /// </summary>
    public class EventFadeProperty
    {
        /// <summary>
        /// イニシャライザ
        /// </summary>
        public EventFadeProperty()
        {
            // A new fade has zero duration and no color.
            this.Duration = 0;
            this.Color = EventFadeColor.None;
        }

        /// <summary>
        /// フェード尺
        /// </summary>
        public Int32 Duration { get; set; }

        /// <summary>
        /// フェード色
        /// </summary>
        public EventFadeColor Color { get; set; }
    }
    #endregion

    #region イベント

    /// <summary>
    /// コンテンツエンジンにて変更されたプロパティイベントの定義
    /// </summary>
    /// <typeparam name="T1">通知するオブジェクト</typeparam>
    /// <typeparam name="T2">プロパティ</typeparam>
    public class ChangedEventArgs<T1, T2> : System.EventArgs
    {
        /// <summary>
        /// Creates arguments with an empty property list.
        /// </summary>
        internal ChangedEventArgs(T1 helper, MetaInfo info)
        {
            this.Initialize(helper, info);
        }

        internal ChangedEventArgs(T1 helper, MetaInfo info, params ChangedProperty<T2>[] props)
        {
            this.Initialize(helper, info);

            // A null or empty array leaves Properties empty. Entries are added in the given order,
            // and duplicates are kept.
            if (props != null && props.Any())
            {
                this.Properties.AddRange(props);
            }
        }

        internal ChangedEventArgs(T1 helper, MetaInfo info, ChangedPropertyMaker<T2> maker)
        {
            this.Initialize(helper, info);

            if (maker != null)
            {
                // Only the maker's values are copied, in the dictionary's enumeration order. A
                // null maker leaves the list empty.
                this.Properties.AddRange(maker.Values);
            }
        }

        /// <summary>
        /// ヘルパーオブジェクト
        /// </summary>
        public T1 Helper { get; private set; }

        /// <summary>
        /// メタ情報
        /// </summary>
        public MetaInfo MetaInfo { get; internal set; }

        /// <summary>
        /// プロパティのリスト
        /// </summary>
        public List<ChangedProperty<T2>> Properties { get; private set; }

        /// <summary>
        /// Shared by every constructor, so Properties is never null after construction.
        /// </summary>
        private void Initialize(T1 helper, MetaInfo info)
        {
            this.Helper = helper;

            this.Properties = new List<ChangedProperty<T2>>();

            this.MetaInfo = info;
        }
    }

    /// <summary>
    /// コンテンツエンジンにて変更されたイベント情報の定義
    /// </summary>
    public class ChangedEventEventArgs : ChangedEventArgs<Event, EventProperty>
    {
        /// <summary>
        /// Each constructor passes its arguments straight to the base and adds no state.
        /// </summary>
        internal ChangedEventEventArgs(Event helper, MetaInfo info)
            : base(helper, info)
        {
        }

        internal ChangedEventEventArgs(Event helper, MetaInfo info, params ChangedProperty<EventProperty>[] props)
            : base(helper, info, props)
        {
        }

        internal ChangedEventEventArgs(Event helper, MetaInfo info, ChangedPropertyMaker<EventProperty> maker)
            : base(helper, info, maker)
        {
        }
    }

    /// <summary>
    /// コンテンツエンジンにて変更されたマテリアルイベントの定義
    /// </summary>
    public class ChangedMaterialEventArgs : ChangedEventArgs<Material, MaterialProperty>
    {
        internal ChangedMaterialEventArgs(Material helper, MetaInfo info)
            : base(helper, info)
        {
        }

        internal ChangedMaterialEventArgs(Material helper, MetaInfo info, params ChangedProperty<MaterialProperty>[] props)
            : base(helper, info, props)
        {
        }

        internal ChangedMaterialEventArgs(Material helper, MetaInfo info, ChangedPropertyMaker<MaterialProperty> maker)
            : base(helper, info, maker)
        {
        }

        /// <summary>
        /// Returns null when the helper is null or is not a Playlist. Otherwise it builds playlist
        /// arguments with the same helper and MetaInfo.
        /// </summary>
        internal ChangedPlaylistEventArgs CastToPlaylist()
        {
            if (this.Helper == null)
            {
                return null;
            }

            if (this.Helper is Playlist == false)
            {
                return null;
            }

            var maker = new ChangedPropertyMaker<PlaylistProperty>();
            foreach (var target in this.Properties)
            {
                PlaylistProperty prop;
                // Each listed material key maps to the playlist key of the same name, and any
                // other key is dropped. For example, properties [MaterialName, Bin, X] with X
                // unlisted yield only MaterialName and Bin.
                switch (target.Property)
                {
                    case MaterialProperty.MaterialName:
                        prop = PlaylistProperty.MaterialName;
                        break;
                    case MaterialProperty.Bin:
                        prop = PlaylistProperty.Bin;
                        break;
                    case MaterialProperty.PlayLength:
                        prop = PlaylistProperty.PlayLength;
                        break;
                    case MaterialProperty.ThumbnailFrame:
                        prop = PlaylistProperty.ThumbnailFrame;
                        break;
                    case MaterialProperty.Lock:
                        prop = PlaylistProperty.Lock;
                        break;
                    case MaterialProperty.AudioLevel:
                        prop = PlaylistProperty.AudioLevel;
                        break;
                    case MaterialProperty.TimeCodeFrame:
                        prop = PlaylistProperty.TimeCodeFrame;
                        break;
                    case MaterialProperty.TimeCodeMode:
                        prop = PlaylistProperty.TimeCodeMode;
                        break;
                    case MaterialProperty.UpdateDate:
                        prop = PlaylistProperty.UpdateDate;
                        break;
                    case MaterialProperty.Recycle:
                        prop = PlaylistProperty.Recycle;
                        break;
                    case MaterialProperty.Pairing:
                        prop = PlaylistProperty.Pairing;
                        break;
                    case MaterialProperty.DetailedAudioLevel:
                        prop = PlaylistProperty.DetailedAudioLevel;
                        break;
                    case MaterialProperty.Condition:
                        prop = PlaylistProperty.Condition;
                        break;
                    case MaterialProperty.TagIndex:
                        prop = PlaylistProperty.TagIndex;
                        break;
                    case MaterialProperty.TagType:
                        prop = PlaylistProperty.TagType;
                        break;
                    case MaterialProperty.TagValue:
                        prop = PlaylistProperty.TagValue;
                        break;
                    default:
                        continue;
                }

                // Old and new values are copied by reference. Dictionary.Add throws
                // ArgumentException if the same material key appears twice in Properties, because
                // both entries map to one playlist key.
                maker.Add(prop, new ChangedProperty<PlaylistProperty>(prop) { OldValue = target.OldValue, NewValue = target.NewValue });
            }

            // The cast cannot fail, because non-Playlist helpers returned null above.
            return new ChangedPlaylistEventArgs((Playlist)this.Helper, this.MetaInfo, maker);
        }
    }

    /// <summary>
    /// コンテンツエンジンにて変更されたプレイリストイベントの定義
    /// </summary>
    public class ChangedPlaylistEventArgs : ChangedEventArgs<Playlist, PlaylistProperty>
    {
        internal ChangedPlaylistEventArgs(Playlist helper, MetaInfo info)
            : base(helper, info)
        {
            // ChangedEvents starts empty in every constructor.
            this.ChangedEvents = new List<ChangedEventArgs<Event, EventProperty>>();
        }

        internal ChangedPlaylistEventArgs(Playlist helper, MetaInfo info, params ChangedProperty<PlaylistProperty>[] props)
            : base(helper, info, props)
        {
            this.ChangedEvents = new List<ChangedEventArgs<Event, EventProperty>>();
        }

        internal ChangedPlaylistEventArgs(Playlist helper, MetaInfo info, ChangedPropertyMaker<PlaylistProperty> maker)
            : base(helper, info, maker)
        {
            this.ChangedEvents = new List<ChangedEventArgs<Event, EventProperty>>();
        }

        /// <summary>
        /// イベント情報のリスト、プレイリスト情報のプロパティの変更に伴うイベント情報の変更通知の場合、
        /// v3.1.xまではプレイリスト情報のChangedEventのPropertiesにイベント情報のプロパティが格納されていたが、
        /// v3.2.0からはプレイリスト情報のChangedEventからイベント情報のChangedEventを取り出し、
        /// その中の1つのイベント情報のChangedEventのみのChangedEventsに対象のイベントのChangedEventが存在する形になる。
        /// </summary>
        public List<ChangedEventArgs<Event, EventProperty>> ChangedEvents { get; private set; }
    }

    /// <summary>
    /// コンテンツエンジンにて変更されたプレイリストイベントの定義
    /// </summary>
    public class ChangedPlaylistsEventArgs : System.EventArgs
    {
        internal ChangedPlaylistsEventArgs()
        {
            // Starts with an empty list of playlist arguments.
            this.PlaylistEventArgs = new List<ChangedPlaylistEventArgs>();
        }

        /// <summary>
        /// プレイリスト情報のリスト
        /// </summary>
        public List<ChangedPlaylistEventArgs> PlaylistEventArgs { get; private set; }
    }

    #endregion

    #region 独自実装の汎用クラス

    /// <summary>
    /// コンテンツエンジンにて変更されたプロパティの定義
    /// </summary>
    /// <typeparam name="T">プロパティ</typeparam>
    public class ChangedProperty<T>
    {
        /// <summary>
        /// イニシャライザ
        /// </summary>
        public ChangedProperty(T prop)
        {
            this.Property = prop;
        }

        /// <summary>
        /// 新しい値
        /// </summary>
        public object NewValue { get; internal set; }

        /// <summary>
        /// 古い値
        /// </summary>
        public object OldValue { get; internal set; }

        /// <summary>
        /// プロパティ
        /// </summary>
        public T Property { get; internal set; }

        /// <summary>
        /// 値の型
        /// </summary>
        public Type TypeOfValue
        {
            get
            {
                // The type comes from OldValue when it is set, otherwise from NewValue, and it is
                // null when both values are null. For example, an old value of null and a new
                // value of 5 give Int32.
                if (this.OldValue == null)
                {
                    return this.NewValue?.GetType();
                }

                return this.OldValue.GetType();
            }
        }
    }

    /// <summary>
    /// コンテンツエンジンにて変更されたプロパティメイカ
    /// </summary>
    /// <typeparam name="T">プロパティ</typeparam>
    [Serializable]
    public class ChangedPropertyMaker<T> : Dictionary<T, ChangedProperty<T>>
    {
        /// <summary>
        /// イニシャライザ
        /// </summary>
        public ChangedPropertyMaker(params T[] props)
        {
            // Keys repeated in props keep only their first record, because each key is checked
            // against the dictionary as it is added. A null or empty props gives an empty maker.
            if (props != null && props.Any())
            {
                foreach (var prop in props.Where(prop => Keys.Contains(prop) == false))
                {
                    this[prop] = new ChangedProperty<T>(prop);
                }
            }
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        protected ChangedPropertyMaker(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
        }

        /// <summary>
        /// プロパティを追加します。
        /// </summary>
        /// <param name="prop"></param>
        public void AddProperty(T prop)
        {
            // Replaces any existing record for the key with a fresh one that has no values,
            // whereas the constructor keeps the first record.
            this[prop] = new ChangedProperty<T>(prop);
        }
    }

    #endregion
}
