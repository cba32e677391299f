// The hand-written part of the LINQ to SQL model (KTDataContext.designer.cs): how the model
// reaches its server, the compiled table query CQuery<T>, the copies the bin and material copy
// make of each row (Duplicate), the media reference count a clip keeps, and new rows put into the
// loaded associations of their parents.
namespace Cytaria.Contents
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Linq;
    using System.Linq.Expressions;
    using System.Reflection;
    using SqlConnection = Stubs.SqlServer.SqlConnection;

    public partial class KTDataContext
    {
        private readonly SqlConnection _connection;

        /// <summary>
        /// Opens the model on the SQL Server named by a SqlClient connection string (Data Source,
        /// Initial Catalog). The server is reached through the SQL Server stand-in of this machine.
        /// </summary>
        public KTDataContext(string connection)
            : this(new SqlConnection(connection))
        {
        }

        private KTDataContext(SqlConnection connection)
            : base(connection, mappingSource)
        {
            _connection = connection;
        }

        /// <summary>
        /// The code writes a new row with its foreign key only (PlaylistID, MaterialID, ...), and
        /// keeps using the row object it inserted. Once the rows are written: each new row's own
        /// associations to its children (a playlist's events, a material's clip) get a source that
        /// reads them on first use, as a row read from the database has (LINQ to SQL gives none to
        /// a row whose key the database generated), and the new row is put into its parent's side
        /// where that was already read.
        /// </summary>
        internal void LinkInserted(IEnumerable<object> inserts)
        {
            foreach (var entity in inserts)
            {
                foreach (var association in Mapping.GetMetaType(entity.GetType()).Associations)
                {
                    if (association.IsForeignKey)
                    {
                        if (association.OtherMember != null)
                        {
                            AddToParent(entity, association);
                        }
                    }
                    else if (!association.ThisMember.StorageAccessor.HasAssignedValue(entity) && !association.ThisMember.StorageAccessor.HasLoadedValue(entity))
                    {
                        SetDeferredSource(entity, association);
                    }
                }
            }
        }

        private static void AddToParent(object entity, MetaAssociation association)
        {
            var parent = ((PropertyInfo)association.ThisMember.Member).GetValue(entity, null);
            if (parent == null)
            {
                return;
            }
            var other = (PropertyInfo)association.OtherMember.Member;
            if (association.OtherMember.Association.IsMany)
            {
                dynamic children = other.GetValue(parent, null);
                if (children.HasLoadedOrAssignedValues && !((IList)children).Contains(entity))
                {
                    ((IList)children).Add(entity);
                }
            }
            else if (other.GetValue(parent, null) != entity)
            {
                other.SetValue(parent, entity, null);
            }
        }

        private void SetDeferredSource(object entity, MetaAssociation association)
        {
            var otherType = association.OtherType.Type;
            var otherKey = association.OtherKey.Single();
            var row = Expression.Parameter(otherType, "row");
            var key = association.ThisKey.Single().MemberAccessor.GetBoxedValue(entity);
            var predicate = Expression.Lambda(Expression.Equal(Expression.PropertyOrField(row, otherKey.Name), Expression.Constant(key, otherKey.Type)), row);
            var source = typeof(Queryable).GetMethods()
                .First(method => method.Name == "Where" && method.GetParameters()[1].ParameterType.GetGenericArguments()[0].GetGenericArguments().Length == 2)
                .MakeGenericMethod(otherType)
                .Invoke(null, new object[] { GetTable(otherType), predicate });
            if (association.IsMany)
            {
                dynamic children = ((PropertyInfo)association.ThisMember.Member).GetValue(entity, null);
                children.SetSource((dynamic)source);
            }
            else
            {
                ((FieldInfo)association.ThisMember.StorageMember).SetValue(entity, Activator.CreateInstance(typeof(EntityRef<>).MakeGenericType(otherType), source));
            }
        }

        protected override void Dispose(bool disposing)
        {
            // The context made its connection, so it closes it as well.
            if (disposing)
            {
                _connection.Dispose();
            }
            base.Dispose(disposing);
        }
    }

    /// <summary>
    /// The compiled query of a whole table; the caller filters the rows it gets.
    /// </summary>
    internal static class CQuery<T> where T : class
    {
        internal static readonly Func<KTDataContext, IQueryable<T>> Table = CompiledQuery.Compile((KTDataContext context) => context.GetTable<T>());
    }

    public partial class KT_Clip : IClipToMediaReference
    {
        /// <summary>
        /// A copy of a clip for a new material; it keeps the media of the source clip.
        /// </summary>
        internal static KT_Clip Duplicate(KT_Clip clipObject, KT_Material materialObject)
        {
            return new KT_Clip
            {
                MaterialID = materialObject.MaterialID,
                MediaID = clipObject.MediaID,
                SourceClipID = clipObject.SourceClipID,
                Timecode = clipObject.Timecode,
                MarkInFrame = clipObject.MarkInFrame,
                State = clipObject.State,
                AudioGain = clipObject.AudioGain,
                TemporaryFlag = clipObject.TemporaryFlag
            };
        }

        /// <summary>
        /// Counts this clip as one more reference of its media (after the clip was inserted).
        /// </summary>
        void IClipToMediaReference.Add()
        {
            ++Media.RefCount;
        }

        /// <summary>
        /// Takes this clip off its media's references (after the clip was deleted).
        /// </summary>
        void IClipToMediaReference.Release()
        {
            --Media.RefCount;
        }
    }

    public partial class KT_Material
    {
        /// <summary>
        /// A copy of a material in a bin under a new name. The pairing is left to the caller, as
        /// the partner's copy is not known yet.
        /// </summary>
        internal static KT_Material Duplicate(KT_Material materialObject, KT_Bin binObject, string materialName)
        {
            return new KT_Material
            {
                MaterialName = materialName,
                BinID = binObject.BinID,
                PlayLength = materialObject.PlayLength,
                ThumbnailFrame = materialObject.ThumbnailFrame,
                Lock = materialObject.Lock,
                AudioLevel = materialObject.AudioLevel,
                TimecodeFrame = materialObject.TimecodeFrame,
                TimecodeMode = materialObject.TimecodeMode,
                CreateDate = DateTime.Now,
                UpdateDate = DateTime.Now,
                RecycleFlag = materialObject.RecycleFlag,
                DetailedAudioLevel = materialObject.DetailedAudioLevel,
                Feature = materialObject.Feature,
                Condition = materialObject.Condition
            };
        }
    }

    public partial class KT_Playlist
    {
        /// <summary>
        /// A copy of a playlist for a new material. The thumbnail event is not copied: the events
        /// of the copy get new IDs.
        /// </summary>
        internal static KT_Playlist Duplicate(KT_Playlist playlistObject, KT_Material materialObject)
        {
            return new KT_Playlist
            {
                MaterialID = materialObject.MaterialID,
                Timecode = playlistObject.Timecode,
                VideoScale = playlistObject.VideoScale,
                VideoRate = playlistObject.VideoRate,
                InternalVideoScale = playlistObject.InternalVideoScale,
                InternalVideoRate = playlistObject.InternalVideoRate,
                VideoWidth = playlistObject.VideoWidth,
                VideoHeight = playlistObject.VideoHeight,
                VideoInterlace = playlistObject.VideoInterlace,
                DisplayAspectNumerator = playlistObject.DisplayAspectNumerator,
                DisplayAspectDenominator = playlistObject.DisplayAspectDenominator,
                AspectConversionMethod = playlistObject.AspectConversionMethod,
                PlaylistType = playlistObject.PlaylistType
            };
        }
    }

    public partial class KT_Event
    {
        /// <summary>
        /// A copy of an event under a new name in a playlist, playing the given material.
        /// </summary>
        internal static KT_Event Duplicate(KT_Event eventObject, string eventName, KT_Material materialObject, KT_Playlist playlistObject)
        {
            return new KT_Event
            {
                EventName = eventName,
                PlaylistID = playlistObject.PlaylistID,
                EventIndex = eventObject.EventIndex,
                SourceMaterialID = materialObject?.MaterialID,
                MarkInFrame = eventObject.MarkInFrame,
                PlayLength = eventObject.PlayLength,
                ThumbnailFrame = eventObject.ThumbnailFrame,
                AudioLevel = eventObject.AudioLevel,
                GPIOutNumber = eventObject.GPIOutNumber,
                GPIOutTiming = eventObject.GPIOutTiming,
                GPIOutOffset = eventObject.GPIOutOffset,
                Enable = eventObject.Enable,
                AudioGain = eventObject.AudioGain,
                DetailedAudioLevel = eventObject.DetailedAudioLevel,
                TimeCodeSource = eventObject.TimeCodeSource,
                TimeCodeFrame = eventObject.TimeCodeFrame,
                CueUpFrame = eventObject.CueUpFrame,
                EventType = eventObject.EventType,
                ColorDescription = eventObject.ColorDescription
            };
        }
    }

    public partial class KT_EventPropEffect
    {
        internal static KT_EventPropEffect Duplicate(KT_EventPropEffect eventPropEffectObject, KT_Event eventObject)
        {
            return new KT_EventPropEffect
            {
                EventID = eventObject.EventID,
                Action = eventPropEffectObject.Action
            };
        }
    }

    public partial class KT_EventPropFade
    {
        internal static KT_EventPropFade Duplicate(KT_EventPropFade eventPropFadeObject, KT_Event eventObject)
        {
            return new KT_EventPropFade
            {
                EventID = eventObject.EventID,
                Position = eventPropFadeObject.Position,
                Duration = eventPropFadeObject.Duration,
                Color = eventPropFadeObject.Color
            };
        }
    }

    public partial class KT_Tag
    {
        internal static KT_Tag Duplicate(KT_Tag tagObject, KT_Material materialObject)
        {
            return new KT_Tag
            {
                MaterialID = materialObject.MaterialID,
                TagType = tagObject.TagType,
                CreateDate = tagObject.CreateDate,
                UpdateDate = tagObject.UpdateDate
            };
        }
    }

    public partial class KT_TagInt
    {
        internal static KT_TagInt Duplicate(KT_TagInt tagIntObject, KT_Tag tagObject)
        {
            return new KT_TagInt
            {
                TagID = tagObject.TagID,
                TagIndex = tagIntObject.TagIndex,
                TagValue = tagIntObject.TagValue,
                CreateDate = tagIntObject.CreateDate,
                UpdateDate = tagIntObject.UpdateDate
            };
        }
    }

    public partial class KT_TagNvarchar
    {
        internal static KT_TagNvarchar Duplicate(KT_TagNvarchar tagNvarcharObject, KT_Tag tagObject)
        {
            return new KT_TagNvarchar
            {
                TagID = tagObject.TagID,
                TagIndex = tagNvarcharObject.TagIndex,
                TagValue = tagNvarcharObject.TagValue,
                CreateDate = tagNvarcharObject.CreateDate,
                UpdateDate = tagNvarcharObject.UpdateDate
            };
        }
    }
}
