// The LINQ to SQL model of the content database: the KTDataContext and one entity class per
// table, mapped with attributes so that DataContext.CreateDatabase() makes the schema (tables,
// identity keys, foreign keys with their delete rules). The wrapper KtDataContext (KtDataContext.cs)
// is a different class: it owns one KTDataContext and serialises access to it.
namespace Cytaria.Contents
{
    using System;
    using System.ComponentModel;
    using System.Data.Linq;
    using System.Data.Linq.Mapping;

    public partial class KTDataContext : DataContext
    {
        private static readonly MappingSource mappingSource = new AttributeMappingSource();

        public Table<KT_AudioInfo> KT_AudioInfo
        {
            get { return this.GetTable<KT_AudioInfo>(); }
        }

        public Table<KT_Bin> KT_Bin
        {
            get { return this.GetTable<KT_Bin>(); }
        }

        public Table<KT_Clip> KT_Clip
        {
            get { return this.GetTable<KT_Clip>(); }
        }

        public Table<KT_Event> KT_Event
        {
            get { return this.GetTable<KT_Event>(); }
        }

        public Table<KT_EventPropEffect> KT_EventPropEffect
        {
            get { return this.GetTable<KT_EventPropEffect>(); }
        }

        public Table<KT_EventPropFade> KT_EventPropFade
        {
            get { return this.GetTable<KT_EventPropFade>(); }
        }

        public Table<KT_Material> KT_Material
        {
            get { return this.GetTable<KT_Material>(); }
        }

        public Table<KT_Media> KT_Media
        {
            get { return this.GetTable<KT_Media>(); }
        }

        public Table<KT_Playlist> KT_Playlist
        {
            get { return this.GetTable<KT_Playlist>(); }
        }

        public Table<KT_PropAVI> KT_PropAVI
        {
            get { return this.GetTable<KT_PropAVI>(); }
        }

        public Table<KT_PropGf> KT_PropGf
        {
            get { return this.GetTable<KT_PropGf>(); }
        }

        public Table<KT_PropMpeg> KT_PropMpeg
        {
            get { return this.GetTable<KT_PropMpeg>(); }
        }

        public Table<KT_PropP2> KT_PropP2
        {
            get { return this.GetTable<KT_PropP2>(); }
        }

        public Table<KT_PropStillImage> KT_PropStillImage
        {
            get { return this.GetTable<KT_PropStillImage>(); }
        }

        public Table<KT_PropXdcam> KT_PropXdcam
        {
            get { return this.GetTable<KT_PropXdcam>(); }
        }

        public Table<KT_Tag> KT_Tag
        {
            get { return this.GetTable<KT_Tag>(); }
        }

        public Table<KT_TagInt> KT_TagInt
        {
            get { return this.GetTable<KT_TagInt>(); }
        }

        public Table<KT_TagNvarchar> KT_TagNvarchar
        {
            get { return this.GetTable<KT_TagNvarchar>(); }
        }

        public Table<KT_Version> KT_Version
        {
            get { return this.GetTable<KT_Version>(); }
        }

        public Table<KT_VideoInfo> KT_VideoInfo
        {
            get { return this.GetTable<KT_VideoInfo>(); }
        }

        public Table<KT_WatchFolder> KT_WatchFolder
        {
            get { return this.GetTable<KT_WatchFolder>(); }
        }

        public Table<KT_MarkerData> KT_MarkerData
        {
            get { return this.GetTable<KT_MarkerData>(); }
        }

        public Table<KT_TransferFile> KT_TransferFile
        {
            get { return this.GetTable<KT_TransferFile>(); }
        }
    }

    [Table(Name = "dbo.KT_AudioInfo")]
    public partial class KT_AudioInfo : INotifyPropertyChanging, INotifyPropertyChanged
    {
        private static readonly PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(string.Empty);
        private int _AudioInfoID;
        private int _MediaID;
        private string _Format;
        private int _Channel;
        private int _Sample;
        private int _Bits;
        private long _Length;
        private EntityRef<KT_Media> _Media;

        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        public KT_AudioInfo()
        {
            this._Media = default(EntityRef<KT_Media>);
        }

        [Column(Storage = "_AudioInfoID", AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true)]
        public int AudioInfoID
        {
            get { return this._AudioInfoID; }
            set
            {
                if (this._AudioInfoID != value)
                {
                    this.SendPropertyChanging();
                    this._AudioInfoID = value;
                    this.SendPropertyChanged("AudioInfoID");
                }
            }
        }

        [Column(Storage = "_MediaID", DbType = "Int NOT NULL")]
        public int MediaID
        {
            get { return this._MediaID; }
            set
            {
                if (this._MediaID != value)
                {
                    if (this._Media.HasLoadedOrAssignedValue)
                    {
                        throw new ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._MediaID = value;
                    this.SendPropertyChanged("MediaID");
                }
            }
        }

        [Column(Storage = "_Format", DbType = "NVarChar(50)")]
        public string Format
        {
            get { return this._Format; }
            set
            {
                if (this._Format != value)
                {
                    this.SendPropertyChanging();
                    this._Format = value;
                    this.SendPropertyChanged("Format");
                }
            }
        }

        [Column(Storage = "_Channel", DbType = "Int NOT NULL")]
        public int Channel
        {
            get { return this._Channel; }
            set
            {
                if (this._Channel != value)
                {
                    this.SendPropertyChanging();
                    this._Channel = value;
                    this.SendPropertyChanged("Channel");
                }
            }
        }

        [Column(Storage = "_Sample", DbType = "Int NOT NULL")]
        public int Sample
        {
            get { return this._Sample; }
            set
            {
                if (this._Sample != value)
                {
                    this.SendPropertyChanging();
                    this._Sample = value;
                    this.SendPropertyChanged("Sample");
                }
            }
        }

        [Column(Storage = "_Bits", DbType = "Int NOT NULL")]
        public int Bits
        {
            get { return this._Bits; }
            set
            {
                if (this._Bits != value)
                {
                    this.SendPropertyChanging();
                    this._Bits = value;
                    this.SendPropertyChanged("Bits");
                }
            }
        }

        [Column(Storage = "_Length", DbType = "BigInt NOT NULL")]
        public long Length
        {
            get { return this._Length; }
            set
            {
                if (this._Length != value)
                {
                    this.SendPropertyChanging();
                    this._Length = value;
                    this.SendPropertyChanged("Length");
                }
            }
        }

        [Association(Name = "KT_Media_KT_AudioInfo_MediaID", Storage = "_Media", ThisKey = "MediaID", OtherKey = "MediaID", IsForeignKey = true)]
        public KT_Media Media
        {
            get { return this._Media.Entity; }
            set
            {
                var previousValue = this._Media.Entity;
                if (previousValue != value || !this._Media.HasLoadedOrAssignedValue)
                {
                    this.SendPropertyChanging();
                    if (previousValue != null)
                    {
                        this._Media.Entity = null;
                        previousValue.AudioInfo = null;
                    }
                    this._Media.Entity = value;
                    if (value != null)
                    {
                        value.AudioInfo = this;
                        this._MediaID = value.MediaID;
                    }
                    else
                    {
                        this._MediaID = default(int);
                    }
                    this.SendPropertyChanged("Media");
                }
            }
        }

        protected virtual void SendPropertyChanging()
        {
            this.PropertyChanging?.Invoke(this, emptyChangingEventArgs);
        }

        protected virtual void SendPropertyChanged(string propertyName)
        {
            this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }

    [Table(Name = "dbo.KT_Bin")]
    public partial class KT_Bin : INotifyPropertyChanging, INotifyPropertyChanged
    {
        private static readonly PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(string.Empty);
        private int _BinID;
        private string _FolderName;
        private byte _RecycleFlag;
        private byte? _TemporaryFlag;
        private int? _FolderType;
        private string _FolderPath;
        private string _Guid;
        private EntitySet<KT_Material> _Material;

        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        public KT_Bin()
        {
            this._Material = new EntitySet<KT_Material>(this.attach_Material, this.detach_Material);
        }

        [Column(Storage = "_BinID", AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true)]
        public int BinID
        {
            get { return this._BinID; }
            set
            {
                if (this._BinID != value)
                {
                    this.SendPropertyChanging();
                    this._BinID = value;
                    this.SendPropertyChanged("BinID");
                }
            }
        }

        [Column(Storage = "_FolderName", DbType = "NVarChar(256)")]
        public string FolderName
        {
            get { return this._FolderName; }
            set
            {
                if (this._FolderName != value)
                {
                    this.SendPropertyChanging();
                    this._FolderName = value;
                    this.SendPropertyChanged("FolderName");
                }
            }
        }

        [Column(Storage = "_RecycleFlag", DbType = "TinyInt NOT NULL")]
        public byte RecycleFlag
        {
            get { return this._RecycleFlag; }
            set
            {
                if (this._RecycleFlag != value)
                {
                    this.SendPropertyChanging();
                    this._RecycleFlag = value;
                    this.SendPropertyChanged("RecycleFlag");
                }
            }
        }

        [Column(Storage = "_TemporaryFlag", DbType = "TinyInt")]
        public byte? TemporaryFlag
        {
            get { return this._TemporaryFlag; }
            set
            {
                if (this._TemporaryFlag != value)
                {
                    this.SendPropertyChanging();
                    this._TemporaryFlag = value;
                    this.SendPropertyChanged("TemporaryFlag");
                }
            }
        }

        [Column(Storage = "_FolderType", DbType = "Int")]
        public int? FolderType
        {
            get { return this._FolderType; }
            set
            {
                if (this._FolderType != value)
                {
                    this.SendPropertyChanging();
                    this._FolderType = value;
                    this.SendPropertyChanged("FolderType");
                }
            }
        }

        [Column(Storage = "_FolderPath", DbType = "NVarChar(MAX)")]
        public string FolderPath
        {
            get { return this._FolderPath; }
            set
            {
                if (this._FolderPath != value)
                {
                    this.SendPropertyChanging();
                    this._FolderPath = value;
                    this.SendPropertyChanged("FolderPath");
                }
            }
        }

        [Column(Storage = "_Guid", DbType = "NVarChar(50)")]
        public string Guid
        {
            get { return this._Guid; }
            set
            {
                if (this._Guid != value)
                {
                    this.SendPropertyChanging();
                    this._Guid = value;
                    this.SendPropertyChanged("Guid");
                }
            }
        }

        [Association(Name = "KT_Bin_KT_Material_BinID", Storage = "_Material", ThisKey = "BinID", OtherKey = "BinID", DeleteRule = "CASCADE")]
        public EntitySet<KT_Material> Material
        {
            get { return this._Material; }
            set { this._Material.Assign(value); }
        }

        protected virtual void SendPropertyChanging()
        {
            this.PropertyChanging?.Invoke(this, emptyChangingEventArgs);
        }

        protected virtual void SendPropertyChanged(string propertyName)
        {
            this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        private void attach_Material(KT_Material entity)
        {
            this.SendPropertyChanging();
            entity.Bin = this;
        }

        private void detach_Material(KT_Material entity)
        {
            this.SendPropertyChanging();
            entity.Bin = null;
        }
    }

    [Table(Name = "dbo.KT_Clip")]
    public partial class KT_Clip : INotifyPropertyChanging, INotifyPropertyChanged
    {
        private static readonly PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(string.Empty);
        private int _ClipID;
        private int _MaterialID;
        private int _MediaID;
        private int? _SourceClipID;
        private byte? _Timecode;
        private long _MarkInFrame;
        private int _State;
        private int? _AudioGain;
        private byte? _TemporaryFlag;
        private EntitySet<KT_MarkerData> _MarkerData;
        private EntityRef<KT_Material> _Material;
        private EntityRef<KT_Media> _Media;
        private EntityRef<KT_Clip> _Clip1;

        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        public KT_Clip()
        {
            this._Clip1 = default(EntityRef<KT_Clip>);
            this._MarkerData = new EntitySet<KT_MarkerData>(this.attach_MarkerData, this.detach_MarkerData);
            this._Material = default(EntityRef<KT_Material>);
            this._Media = default(EntityRef<KT_Media>);
        }

        [Column(Storage = "_ClipID", AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true)]
        public int ClipID
        {
            get { return this._ClipID; }
            set
            {
                if (this._ClipID != value)
                {
                    this.SendPropertyChanging();
                    this._ClipID = value;
                    this.SendPropertyChanged("ClipID");
                }
            }
        }

        [Column(Storage = "_MaterialID", DbType = "Int NOT NULL")]
        public int MaterialID
        {
            get { return this._MaterialID; }
            set
            {
                if (this._MaterialID != value)
                {
                    if (this._Material.HasLoadedOrAssignedValue)
                    {
                        throw new ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._MaterialID = value;
                    this.SendPropertyChanged("MaterialID");
                }
            }
        }

        [Column(Storage = "_MediaID", DbType = "Int NOT NULL")]
        public int MediaID
        {
            get { return this._MediaID; }
            set
            {
                if (this._MediaID != value)
                {
                    if (this._Media.HasLoadedOrAssignedValue)
                    {
                        throw new ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._MediaID = value;
                    this.SendPropertyChanged("MediaID");
                }
            }
        }

        [Column(Storage = "_SourceClipID", DbType = "Int")]
        public int? SourceClipID
        {
            get { return this._SourceClipID; }
            set
            {
                if (this._SourceClipID != value)
                {
                    this.SendPropertyChanging();
                    this._SourceClipID = value;
                    this.SendPropertyChanged("SourceClipID");
                }
            }
        }

        [Column(Storage = "_Timecode", DbType = "TinyInt")]
        public byte? Timecode
        {
            get { return this._Timecode; }
            set
            {
                if (this._Timecode != value)
                {
                    this.SendPropertyChanging();
                    this._Timecode = value;
                    this.SendPropertyChanged("Timecode");
                }
            }
        }

        [Column(Storage = "_MarkInFrame", DbType = "BigInt NOT NULL")]
        public long MarkInFrame
        {
            get { return this._MarkInFrame; }
            set
            {
                if (this._MarkInFrame != value)
                {
                    this.SendPropertyChanging();
                    this._MarkInFrame = value;
                    this.SendPropertyChanged("MarkInFrame");
                }
            }
        }

        [Column(Storage = "_State", DbType = "Int NOT NULL")]
        public int State
        {
            get { return this._State; }
            set
            {
                if (this._State != value)
                {
                    this.SendPropertyChanging();
                    this._State = value;
                    this.SendPropertyChanged("State");
                }
            }
        }

        [Column(Storage = "_AudioGain", DbType = "Int")]
        public int? AudioGain
        {
            get { return this._AudioGain; }
            set
            {
                if (this._AudioGain != value)
                {
                    this.SendPropertyChanging();
                    this._AudioGain = value;
                    this.SendPropertyChanged("AudioGain");
                }
            }
        }

        [Column(Storage = "_TemporaryFlag", DbType = "TinyInt")]
        public byte? TemporaryFlag
        {
            get { return this._TemporaryFlag; }
            set
            {
                if (this._TemporaryFlag != value)
                {
                    this.SendPropertyChanging();
                    this._TemporaryFlag = value;
                    this.SendPropertyChanged("TemporaryFlag");
                }
            }
        }

        [Association(Name = "KT_Clip_KT_MarkerData_ClipID", Storage = "_MarkerData", ThisKey = "ClipID", OtherKey = "ClipID")]
        public EntitySet<KT_MarkerData> MarkerData
        {
            get { return this._MarkerData; }
            set { this._MarkerData.Assign(value); }
        }

        [Association(Name = "KT_Material_KT_Clip_MaterialID", Storage = "_Material", ThisKey = "MaterialID", OtherKey = "MaterialID", IsForeignKey = true)]
        public KT_Material Material
        {
            get { return this._Material.Entity; }
            set
            {
                var previousValue = this._Material.Entity;
                if (previousValue != value || !this._Material.HasLoadedOrAssignedValue)
                {
                    this.SendPropertyChanging();
                    if (previousValue != null)
                    {
                        this._Material.Entity = null;
                        previousValue.Clip = null;
                    }
                    this._Material.Entity = value;
                    if (value != null)
                    {
                        value.Clip = this;
                        this._MaterialID = value.MaterialID;
                    }
                    else
                    {
                        this._MaterialID = default(int);
                    }
                    this.SendPropertyChanged("Material");
                }
            }
        }

        [Association(Name = "KT_Media_KT_Clip_MediaID", Storage = "_Media", ThisKey = "MediaID", OtherKey = "MediaID", IsForeignKey = true)]
        public KT_Media Media
        {
            get { return this._Media.Entity; }
            set
            {
                var previousValue = this._Media.Entity;
                if (previousValue != value || !this._Media.HasLoadedOrAssignedValue)
                {
                    this.SendPropertyChanging();
                    if (previousValue != null)
                    {
                        this._Media.Entity = null;
                        previousValue.Clip.Remove(this);
                    }
                    this._Media.Entity = value;
                    if (value != null)
                    {
                        value.Clip.Add(this);
                        this._MediaID = value.MediaID;
                    }
                    else
                    {
                        this._MediaID = default(int);
                    }
                    this.SendPropertyChanged("Media");
                }
            }
        }

        /// <summary>
        /// The clip a sub-clip was made from (SourceClipID).
        /// </summary>
        [Association(Name = "KT_Clip_KT_Clip_SourceClipID", Storage = "_Clip1", ThisKey = "SourceClipID", OtherKey = "ClipID", IsForeignKey = true)]
        public KT_Clip Clip1
        {
            get { return this._Clip1.Entity; }
            set
            {
                var previousValue = this._Clip1.Entity;
                if (previousValue != value || !this._Clip1.HasLoadedOrAssignedValue)
                {
                    this.SendPropertyChanging();
                    this._Clip1.Entity = value;
                    this._SourceClipID = value?.ClipID;
                    this.SendPropertyChanged("Clip1");
                }
            }
        }

        protected virtual void SendPropertyChanging()
        {
            this.PropertyChanging?.Invoke(this, emptyChangingEventArgs);
        }

        protected virtual void SendPropertyChanged(string propertyName)
        {
            this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        private void attach_MarkerData(KT_MarkerData entity)
        {
            this.SendPropertyChanging();
            entity.Clip = this;
        }

        private void detach_MarkerData(KT_MarkerData entity)
        {
            this.SendPropertyChanging();
            entity.Clip = null;
        }
    }

    [Table(Name = "dbo.KT_Event")]
    public partial class KT_Event : INotifyPropertyChanging, INotifyPropertyChanged
    {
        private static readonly PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(string.Empty);
        private int _EventID;
        private string _EventName;
        private int _PlaylistID;
        private int _EventIndex;
        private int? _SourceMaterialID;
        private long? _MarkInFrame;
        private long? _PlayLength;
        private long? _ThumbnailFrame;
        private int? _AudioLevel;
        private int? _GPIOutNumber;
        private byte? _GPIOutTiming;
        private int? _GPIOutOffset;
        private byte _Enable;
        private int? _AudioGain;
        private double? _DetailedAudioLevel;
        private byte? _TimeCodeSource;
        private long? _TimeCodeFrame;
        private long? _CueUpFrame;
        private int? _EventType;
        private string _ColorDescription;
        private EntitySet<KT_EventPropEffect> _EventPropEffect;
        private EntitySet<KT_EventPropFade> _EventPropFade;
        private EntitySet<KT_MarkerData> _MarkerData;
        private EntityRef<KT_Material> _Material;
        private EntityRef<KT_Playlist> _Playlist;

        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        public KT_Event()
        {
            this._EventPropEffect = new EntitySet<KT_EventPropEffect>(this.attach_EventPropEffect, this.detach_EventPropEffect);
            this._EventPropFade = new EntitySet<KT_EventPropFade>(this.attach_EventPropFade, this.detach_EventPropFade);
            this._MarkerData = new EntitySet<KT_MarkerData>(this.attach_MarkerData, this.detach_MarkerData);
            this._Material = default(EntityRef<KT_Material>);
            this._Playlist = default(EntityRef<KT_Playlist>);
        }

        [Column(Storage = "_EventID", AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true)]
        public int EventID
        {
            get { return this._EventID; }
            set
            {
                if (this._EventID != value)
                {
                    this.SendPropertyChanging();
                    this._EventID = value;
                    this.SendPropertyChanged("EventID");
                }
            }
        }

        [Column(Storage = "_EventName", DbType = "NVarChar(256)")]
        public string EventName
        {
            get { return this._EventName; }
            set
            {
                if (this._EventName != value)
                {
                    this.SendPropertyChanging();
                    this._EventName = value;
                    this.SendPropertyChanged("EventName");
                }
            }
        }

        [Column(Storage = "_PlaylistID", DbType = "Int NOT NULL")]
        public int PlaylistID
        {
            get { return this._PlaylistID; }
            set
            {
                if (this._PlaylistID != value)
                {
                    if (this._Playlist.HasLoadedOrAssignedValue)
                    {
                        throw new ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._PlaylistID = value;
                    this.SendPropertyChanged("PlaylistID");
                }
            }
        }

        [Column(Storage = "_EventIndex", DbType = "Int NOT NULL")]
        public int EventIndex
        {
            get { return this._EventIndex; }
            set
            {
                if (this._EventIndex != value)
                {
                    this.SendPropertyChanging();
                    this._EventIndex = value;
                    this.SendPropertyChanged("EventIndex");
                }
            }
        }

        [Column(Storage = "_SourceMaterialID", DbType = "Int")]
        public int? SourceMaterialID
        {
            get { return this._SourceMaterialID; }
            set
            {
                if (this._SourceMaterialID != value)
                {
                    if (this._Material.HasLoadedOrAssignedValue)
                    {
                        throw new ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._SourceMaterialID = value;
                    this.SendPropertyChanged("SourceMaterialID");
                }
            }
        }

        [Column(Storage = "_MarkInFrame", DbType = "BigInt")]
        public long? MarkInFrame
        {
            get { return this._MarkInFrame; }
            set
            {
                if (this._MarkInFrame != value)
                {
                    this.SendPropertyChanging();
                    this._MarkInFrame = value;
                    this.SendPropertyChanged("MarkInFrame");
                }
            }
        }

        [Column(Storage = "_PlayLength", DbType = "BigInt")]
        public long? PlayLength
        {
            get { return this._PlayLength; }
            set
            {
                if (this._PlayLength != value)
                {
                    this.SendPropertyChanging();
                    this._PlayLength = value;
                    this.SendPropertyChanged("PlayLength");
                }
            }
        }

        [Column(Storage = "_ThumbnailFrame", DbType = "BigInt")]
        public long? ThumbnailFrame
        {
            get { return this._ThumbnailFrame; }
            set
            {
                if (this._ThumbnailFrame != value)
                {
                    this.SendPropertyChanging();
                    this._ThumbnailFrame = value;
                    this.SendPropertyChanged("ThumbnailFrame");
                }
            }
        }

        [Column(Storage = "_AudioLevel", DbType = "Int")]
        public int? AudioLevel
        {
            get { return this._AudioLevel; }
            set
            {
                if (this._AudioLevel != value)
                {
                    this.SendPropertyChanging();
                    this._AudioLevel = value;
                    this.SendPropertyChanged("AudioLevel");
                }
            }
        }

        [Column(Storage = "_GPIOutNumber", DbType = "Int")]
        public int? GPIOutNumber
        {
            get { return this._GPIOutNumber; }
            set
            {
                if (this._GPIOutNumber != value)
                {
                    this.SendPropertyChanging();
                    this._GPIOutNumber = value;
                    this.SendPropertyChanged("GPIOutNumber");
                }
            }
        }

        [Column(Storage = "_GPIOutTiming", DbType = "TinyInt")]
        public byte? GPIOutTiming
        {
            get { return this._GPIOutTiming; }
            set
            {
                if (this._GPIOutTiming != value)
                {
                    this.SendPropertyChanging();
                    this._GPIOutTiming = value;
                    this.SendPropertyChanged("GPIOutTiming");
                }
            }
        }

        [Column(Storage = "_GPIOutOffset", DbType = "Int")]
        public int? GPIOutOffset
        {
            get { return this._GPIOutOffset; }
            set
            {
                if (this._GPIOutOffset != value)
                {
                    this.SendPropertyChanging();
                    this._GPIOutOffset = value;
                    this.SendPropertyChanged("GPIOutOffset");
                }
            }
        }

        [Column(Storage = "_Enable", DbType = "TinyInt NOT NULL")]
        public byte Enable
        {
            get { return this._Enable; }
            set
            {
                if (this._Enable != value)
                {
                    this.SendPropertyChanging();
                    this._Enable = value;
                    this.SendPropertyChanged("Enable");
                }
            }
        }

        [Column(Storage = "_AudioGain", DbType = "Int")]
        public int? AudioGain
        {
            get { return this._AudioGain; }
            set
            {
                if (this._AudioGain != value)
                {
                    this.SendPropertyChanging();
                    this._AudioGain = value;
                    this.SendPropertyChanged("AudioGain");
                }
            }
        }

        [Column(Storage = "_DetailedAudioLevel", DbType = "Float")]
        public double? DetailedAudioLevel
        {
            get { return this._DetailedAudioLevel; }
            set
            {
                if (this._DetailedAudioLevel != value)
                {
                    this.SendPropertyChanging();
                    this._DetailedAudioLevel = value;
                    this.SendPropertyChanged("DetailedAudioLevel");
                }
            }
        }

        [Column(Storage = "_TimeCodeSource", DbType = "TinyInt")]
        public byte? TimeCodeSource
        {
            get { return this._TimeCodeSource; }
            set
            {
                if (this._TimeCodeSource != value)
                {
                    this.SendPropertyChanging();
                    this._TimeCodeSource = value;
                    this.SendPropertyChanged("TimeCodeSource");
                }
            }
        }

        [Column(Storage = "_TimeCodeFrame", DbType = "BigInt")]
        public long? TimeCodeFrame
        {
            get { return this._TimeCodeFrame; }
            set
            {
                if (this._TimeCodeFrame != value)
                {
                    this.SendPropertyChanging();
                    this._TimeCodeFrame = value;
                    this.SendPropertyChanged("TimeCodeFrame");
                }
            }
        }

        [Column(Storage = "_CueUpFrame", DbType = "BigInt")]
        public long? CueUpFrame
        {
            get { return this._CueUpFrame; }
            set
            {
                if (this._CueUpFrame != value)
                {
                    this.SendPropertyChanging();
                    this._CueUpFrame = value;
                    this.SendPropertyChanged("CueUpFrame");
                }
            }
        }

        [Column(Storage = "_EventType", DbType = "Int")]
        public int? EventType
        {
            get { return this._EventType; }
            set
            {
                if (this._EventType != value)
                {
                    this.SendPropertyChanging();
                    this._EventType = value;
                    this.SendPropertyChanged("EventType");
                }
            }
        }

        [Column(Storage = "_ColorDescription", DbType = "NVarChar(50)")]
        public string ColorDescription
        {
            get { return this._ColorDescription; }
            set
            {
                if (this._ColorDescription != value)
                {
                    this.SendPropertyChanging();
                    this._ColorDescription = value;
                    this.SendPropertyChanged("ColorDescription");
                }
            }
        }

        [Association(Name = "KT_Event_KT_EventPropEffect_EventID", Storage = "_EventPropEffect", ThisKey = "EventID", OtherKey = "EventID", DeleteRule = "CASCADE")]
        public EntitySet<KT_EventPropEffect> EventPropEffect
        {
            get { return this._EventPropEffect; }
            set { this._EventPropEffect.Assign(value); }
        }

        [Association(Name = "KT_Event_KT_EventPropFade_EventID", Storage = "_EventPropFade", ThisKey = "EventID", OtherKey = "EventID", DeleteRule = "CASCADE")]
        public EntitySet<KT_EventPropFade> EventPropFade
        {
            get { return this._EventPropFade; }
            set { this._EventPropFade.Assign(value); }
        }

        [Association(Name = "KT_Event_KT_MarkerData_EventID", Storage = "_MarkerData", ThisKey = "EventID", OtherKey = "EventID")]
        public EntitySet<KT_MarkerData> MarkerData
        {
            get { return this._MarkerData; }
            set { this._MarkerData.Assign(value); }
        }

        [Association(Name = "KT_Material_KT_Event_SourceMaterialID", Storage = "_Material", ThisKey = "SourceMaterialID", OtherKey = "MaterialID", IsForeignKey = true)]
        public KT_Material Material
        {
            get { return this._Material.Entity; }
            set
            {
                var previousValue = this._Material.Entity;
                if (previousValue != value || !this._Material.HasLoadedOrAssignedValue)
                {
                    this.SendPropertyChanging();
                    if (previousValue != null)
                    {
                        this._Material.Entity = null;
                        previousValue.Event.Remove(this);
                    }
                    this._Material.Entity = value;
                    if (value != null)
                    {
                        value.Event.Add(this);
                        this._SourceMaterialID = value.MaterialID;
                    }
                    else
                    {
                        this._SourceMaterialID = default(int?);
                    }
                    this.SendPropertyChanged("Material");
                }
            }
        }

        [Association(Name = "KT_Playlist_KT_Event_PlaylistID", Storage = "_Playlist", ThisKey = "PlaylistID", OtherKey = "PlaylistID", IsForeignKey = true)]
        public KT_Playlist Playlist
        {
            get { return this._Playlist.Entity; }
            set
            {
                var previousValue = this._Playlist.Entity;
                if (previousValue != value || !this._Playlist.HasLoadedOrAssignedValue)
                {
                    this.SendPropertyChanging();
                    if (previousValue != null)
                    {
                        this._Playlist.Entity = null;
                        previousValue.Event.Remove(this);
                    }
                    this._Playlist.Entity = value;
                    if (value != null)
                    {
                        value.Event.Add(this);
                        this._PlaylistID = value.PlaylistID;
                    }
                    else
                    {
                        this._PlaylistID = default(int);
                    }
                    this.SendPropertyChanged("Playlist");
                }
            }
        }

        protected virtual void SendPropertyChanging()
        {
            this.PropertyChanging?.Invoke(this, emptyChangingEventArgs);
        }

        protected virtual void SendPropertyChanged(string propertyName)
        {
            this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        private void attach_EventPropEffect(KT_EventPropEffect entity)
        {
            this.SendPropertyChanging();
            entity.Event = this;
        }

        private void detach_EventPropEffect(KT_EventPropEffect entity)
        {
            this.SendPropertyChanging();
            entity.Event = null;
        }

        private void attach_EventPropFade(KT_EventPropFade entity)
        {
            this.SendPropertyChanging();
            entity.Event = this;
        }

        private void detach_EventPropFade(KT_EventPropFade entity)
        {
            this.SendPropertyChanging();
            entity.Event = null;
        }

        private void attach_MarkerData(KT_MarkerData entity)
        {
            this.SendPropertyChanging();
            entity.Event = this;
        }

        private void detach_MarkerData(KT_MarkerData entity)
        {
            this.SendPropertyChanging();
            entity.Event = null;
        }
    }

    [Table(Name = "dbo.KT_EventPropEffect")]
    public partial class KT_EventPropEffect : INotifyPropertyChanging, INotifyPropertyChanged
    {
        private static readonly PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(string.Empty);
        private int _EventPropEffectID;
        private int? _EventID;
        private byte _Action;
        private EntityRef<KT_Event> _Event;

        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        public KT_EventPropEffect()
        {
            this._Event = default(EntityRef<KT_Event>);
        }

        [Column(Storage = "_EventPropEffectID", AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true)]
        public int EventPropEffectID
        {
            get { return this._EventPropEffectID; }
            set
            {
                if (this._EventPropEffectID != value)
                {
                    this.SendPropertyChanging();
                    this._EventPropEffectID = value;
                    this.SendPropertyChanged("EventPropEffectID");
                }
            }
        }

        [Column(Storage = "_EventID", DbType = "Int")]
        public int? EventID
        {
            get { return this._EventID; }
            set
            {
                if (this._EventID != value)
                {
                    if (this._Event.HasLoadedOrAssignedValue)
                    {
                        throw new ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._EventID = value;
                    this.SendPropertyChanged("EventID");
                }
            }
        }

        [Column(Storage = "_Action", DbType = "TinyInt NOT NULL")]
        public byte Action
        {
            get { return this._Action; }
            set
            {
                if (this._Action != value)
                {
                    this.SendPropertyChanging();
                    this._Action = value;
                    this.SendPropertyChanged("Action");
                }
            }
        }

        [Association(Name = "KT_Event_KT_EventPropEffect_EventID", Storage = "_Event", ThisKey = "EventID", OtherKey = "EventID", IsForeignKey = true)]
        public KT_Event Event
        {
            get { return this._Event.Entity; }
            set
            {
                var previousValue = this._Event.Entity;
                if (previousValue != value || !this._Event.HasLoadedOrAssignedValue)
                {
                    this.SendPropertyChanging();
                    if (previousValue != null)
                    {
                        this._Event.Entity = null;
                        previousValue.EventPropEffect.Remove(this);
                    }
                    this._Event.Entity = value;
                    if (value != null)
                    {
                        value.EventPropEffect.Add(this);
                        this._EventID = value.EventID;
                    }
                    else
                    {
                        this._EventID = default(int?);
                    }
                    this.SendPropertyChanged("Event");
                }
            }
        }

        protected virtual void SendPropertyChanging()
        {
            this.PropertyChanging?.Invoke(this, emptyChangingEventArgs);
        }

        protected virtual void SendPropertyChanged(string propertyName)
        {
            this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }

    [Table(Name = "dbo.KT_EventPropFade")]
    public partial class KT_EventPropFade : INotifyPropertyChanging, INotifyPropertyChanged
    {
        private static readonly PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(string.Empty);
        private int _EventPropFadeID;
        private int? _EventID;
        private byte _Position;
        private int _Duration;
        private byte _Color;
        private EntityRef<KT_Event> _Event;

        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        public KT_EventPropFade()
        {
            this._Event = default(EntityRef<KT_Event>);
        }

        [Column(Storage = "_EventPropFadeID", AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true)]
        public int EventPropFadeID
        {
            get { return this._EventPropFadeID; }
            set
            {
                if (this._EventPropFadeID != value)
                {
                    this.SendPropertyChanging();
                    this._EventPropFadeID = value;
                    this.SendPropertyChanged("EventPropFadeID");
                }
            }
        }

        [Column(Storage = "_EventID", DbType = "Int")]
        public int? EventID
        {
            get { return this._EventID; }
            set
            {
                if (this._EventID != value)
                {
                    if (this._Event.HasLoadedOrAssignedValue)
                    {
                        throw new ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._EventID = value;
                    this.SendPropertyChanged("EventID");
                }
            }
        }

        [Column(Storage = "_Position", DbType = "TinyInt NOT NULL")]
        public byte Position
        {
            get { return this._Position; }
            set
            {
                if (this._Position != value)
                {
                    this.SendPropertyChanging();
                    this._Position = value;
                    this.SendPropertyChanged("Position");
                }
            }
        }

        [Column(Storage = "_Duration", DbType = "Int NOT NULL")]
        public int Duration
        {
            get { return this._Duration; }
            set
            {
                if (this._Duration != value)
                {
                    this.SendPropertyChanging();
                    this._Duration = value;
                    this.SendPropertyChanged("Duration");
                }
            }
        }

        [Column(Storage = "_Color", DbType = "TinyInt NOT NULL")]
        public byte Color
        {
            get { return this._Color; }
            set
            {
                if (this._Color != value)
                {
                    this.SendPropertyChanging();
                    this._Color = value;
                    this.SendPropertyChanged("Color");
                }
            }
        }

        [Association(Name = "KT_Event_KT_EventPropFade_EventID", Storage = "_Event", ThisKey = "EventID", OtherKey = "EventID", IsForeignKey = true)]
        public KT_Event Event
        {
            get { return this._Event.Entity; }
            set
            {
                var previousValue = this._Event.Entity;
                if (previousValue != value || !this._Event.HasLoadedOrAssignedValue)
                {
                    this.SendPropertyChanging();
                    if (previousValue != null)
                    {
                        this._Event.Entity = null;
                        previousValue.EventPropFade.Remove(this);
                    }
                    this._Event.Entity = value;
                    if (value != null)
                    {
                        value.EventPropFade.Add(this);
                        this._EventID = value.EventID;
                    }
                    else
                    {
                        this._EventID = default(int?);
                    }
                    this.SendPropertyChanged("Event");
                }
            }
        }

        protected virtual void SendPropertyChanging()
        {
            this.PropertyChanging?.Invoke(this, emptyChangingEventArgs);
        }

        protected virtual void SendPropertyChanged(string propertyName)
        {
            this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }

    [Table(Name = "dbo.KT_Material")]
    public partial class KT_Material : INotifyPropertyChanging, INotifyPropertyChanged
    {
        private static readonly PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(string.Empty);
        private int _MaterialID;
        private string _MaterialName;
        private int _BinID;
        private long _PlayLength;
        private long _ThumbnailFrame;
        private byte _Lock;
        private int _AudioLevel;
        private long? _TimecodeFrame;
        private byte? _TimecodeMode;
        private DateTime _CreateDate;
        private DateTime _UpdateDate;
        private byte _RecycleFlag;
        private int? _PairingID;
        private double? _DetailedAudioLevel;
        private int? _Feature;
        private int? _Condition;
        private EntityRef<KT_Clip> _Clip;
        private EntityRef<KT_Playlist> _Playlist;
        private EntitySet<KT_Tag> _Tag;
        private EntitySet<KT_Event> _Event;
        private EntityRef<KT_Bin> _Bin;
        private EntityRef<KT_Material> _Material1;

        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        public KT_Material()
        {
            this._Clip = default(EntityRef<KT_Clip>);
            this._Playlist = default(EntityRef<KT_Playlist>);
            this._Tag = new EntitySet<KT_Tag>(this.attach_Tag, this.detach_Tag);
            this._Event = new EntitySet<KT_Event>(this.attach_Event, this.detach_Event);
            this._Bin = default(EntityRef<KT_Bin>);
            this._Material1 = default(EntityRef<KT_Material>);
            // A new material is in the Normal condition until a clip state or the placeholder
            // sets another; the material table leaves out only the Invisible ones (Condition 4),
            // which a NULL condition would also fall out of in SQL.
            this._Condition = 0;
        }

        [Column(Storage = "_MaterialID", AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true)]
        public int MaterialID
        {
            get { return this._MaterialID; }
            set
            {
                if (this._MaterialID != value)
                {
                    this.SendPropertyChanging();
                    this._MaterialID = value;
                    this.SendPropertyChanged("MaterialID");
                }
            }
        }

        [Column(Storage = "_MaterialName", DbType = "NVarChar(256)")]
        public string MaterialName
        {
            get { return this._MaterialName; }
            set
            {
                if (this._MaterialName != value)
                {
                    this.SendPropertyChanging();
                    this._MaterialName = value;
                    this.SendPropertyChanged("MaterialName");
                }
            }
        }

        [Column(Storage = "_BinID", DbType = "Int NOT NULL")]
        public int BinID
        {
            get { return this._BinID; }
            set
            {
                if (this._BinID != value)
                {
                    if (this._Bin.HasLoadedOrAssignedValue)
                    {
                        throw new ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._BinID = value;
                    this.SendPropertyChanged("BinID");
                }
            }
        }

        [Column(Storage = "_PlayLength", DbType = "BigInt NOT NULL")]
        public long PlayLength
        {
            get { return this._PlayLength; }
            set
            {
                if (this._PlayLength != value)
                {
                    this.SendPropertyChanging();
                    this._PlayLength = value;
                    this.SendPropertyChanged("PlayLength");
                }
            }
        }

        [Column(Storage = "_ThumbnailFrame", DbType = "BigInt NOT NULL")]
        public long ThumbnailFrame
        {
            get { return this._ThumbnailFrame; }
            set
            {
                if (this._ThumbnailFrame != value)
                {
                    this.SendPropertyChanging();
                    this._ThumbnailFrame = value;
                    this.SendPropertyChanged("ThumbnailFrame");
                }
            }
        }

        [Column(Storage = "_Lock", DbType = "TinyInt NOT NULL")]
        public byte Lock
        {
            get { return this._Lock; }
            set
            {
                if (this._Lock != value)
                {
                    this.SendPropertyChanging();
                    this._Lock = value;
                    this.SendPropertyChanged("Lock");
                }
            }
        }

        [Column(Storage = "_AudioLevel", DbType = "Int NOT NULL")]
        public int AudioLevel
        {
            get { return this._AudioLevel; }
            set
            {
                if (this._AudioLevel != value)
                {
                    this.SendPropertyChanging();
                    this._AudioLevel = value;
                    this.SendPropertyChanged("AudioLevel");
                }
            }
        }

        [Column(Storage = "_TimecodeFrame", DbType = "BigInt")]
        public long? TimecodeFrame
        {
            get { return this._TimecodeFrame; }
            set
            {
                if (this._TimecodeFrame != value)
                {
                    this.SendPropertyChanging();
                    this._TimecodeFrame = value;
                    this.SendPropertyChanged("TimecodeFrame");
                }
            }
        }

        [Column(Storage = "_TimecodeMode", DbType = "TinyInt")]
        public byte? TimecodeMode
        {
            get { return this._TimecodeMode; }
            set
            {
                if (this._TimecodeMode != value)
                {
                    this.SendPropertyChanging();
                    this._TimecodeMode = value;
                    this.SendPropertyChanged("TimecodeMode");
                }
            }
        }

        [Column(Storage = "_CreateDate", DbType = "DateTime NOT NULL")]
        public DateTime CreateDate
        {
            get { return this._CreateDate; }
            set
            {
                if (this._CreateDate != value)
                {
                    this.SendPropertyChanging();
                    this._CreateDate = value;
                    this.SendPropertyChanged("CreateDate");
                }
            }
        }

        [Column(Storage = "_UpdateDate", DbType = "DateTime NOT NULL")]
        public DateTime UpdateDate
        {
            get { return this._UpdateDate; }
            set
            {
                if (this._UpdateDate != value)
                {
                    this.SendPropertyChanging();
                    this._UpdateDate = value;
                    this.SendPropertyChanged("UpdateDate");
                }
            }
        }

        [Column(Storage = "_RecycleFlag", DbType = "TinyInt NOT NULL")]
        public byte RecycleFlag
        {
            get { return this._RecycleFlag; }
            set
            {
                if (this._RecycleFlag != value)
                {
                    this.SendPropertyChanging();
                    this._RecycleFlag = value;
                    this.SendPropertyChanged("RecycleFlag");
                }
            }
        }

        [Column(Storage = "_PairingID", DbType = "Int")]
        public int? PairingID
        {
            get { return this._PairingID; }
            set
            {
                if (this._PairingID != value)
                {
                    if (this._Material1.HasLoadedOrAssignedValue)
                    {
                        throw new ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._PairingID = value;
                    this.SendPropertyChanged("PairingID");
                }
            }
        }

        [Column(Storage = "_DetailedAudioLevel", DbType = "Float")]
        public double? DetailedAudioLevel
        {
            get { return this._DetailedAudioLevel; }
            set
            {
                if (this._DetailedAudioLevel != value)
                {
                    this.SendPropertyChanging();
                    this._DetailedAudioLevel = value;
                    this.SendPropertyChanged("DetailedAudioLevel");
                }
            }
        }

        [Column(Storage = "_Feature", DbType = "Int")]
        public int? Feature
        {
            get { return this._Feature; }
            set
            {
                if (this._Feature != value)
                {
                    this.SendPropertyChanging();
                    this._Feature = value;
                    this.SendPropertyChanged("Feature");
                }
            }
        }

        [Column(Storage = "_Condition", DbType = "Int")]
        public int? Condition
        {
            get { return this._Condition; }
            set
            {
                if (this._Condition != value)
                {
                    this.SendPropertyChanging();
                    this._Condition = value;
                    this.SendPropertyChanged("Condition");
                }
            }
        }

        [Association(Name = "KT_Material_KT_Clip_MaterialID", Storage = "_Clip", ThisKey = "MaterialID", OtherKey = "MaterialID", IsUnique = true, IsForeignKey = false, DeleteRule = "CASCADE")]
        public KT_Clip Clip
        {
            get { return this._Clip.Entity; }
            set
            {
                var previousValue = this._Clip.Entity;
                if (previousValue != value || !this._Clip.HasLoadedOrAssignedValue)
                {
                    this.SendPropertyChanging();
                    if (previousValue != null)
                    {
                        this._Clip.Entity = null;
                        previousValue.Material = null;
                    }
                    this._Clip.Entity = value;
                    if (value != null)
                    {
                        value.Material = this;
                    }
                    this.SendPropertyChanged("Clip");
                }
            }
        }

        [Association(Name = "KT_Material_KT_Playlist_MaterialID", Storage = "_Playlist", ThisKey = "MaterialID", OtherKey = "MaterialID", IsUnique = true, IsForeignKey = false, DeleteRule = "CASCADE")]
        public KT_Playlist Playlist
        {
            get { return this._Playlist.Entity; }
            set
            {
                var previousValue = this._Playlist.Entity;
                if (previousValue != value || !this._Playlist.HasLoadedOrAssignedValue)
                {
                    this.SendPropertyChanging();
                    if (previousValue != null)
                    {
                        this._Playlist.Entity = null;
                        previousValue.Material = null;
                    }
                    this._Playlist.Entity = value;
                    if (value != null)
                    {
                        value.Material = this;
                    }
                    this.SendPropertyChanged("Playlist");
                }
            }
        }

        [Association(Name = "KT_Material_KT_Tag_MaterialID", Storage = "_Tag", ThisKey = "MaterialID", OtherKey = "MaterialID", DeleteRule = "CASCADE")]
        public EntitySet<KT_Tag> Tag
        {
            get { return this._Tag; }
            set { this._Tag.Assign(value); }
        }

        [Association(Name = "KT_Material_KT_Event_SourceMaterialID", Storage = "_Event", ThisKey = "MaterialID", OtherKey = "SourceMaterialID")]
        public EntitySet<KT_Event> Event
        {
            get { return this._Event; }
            set { this._Event.Assign(value); }
        }

        [Association(Name = "KT_Bin_KT_Material_BinID", Storage = "_Bin", ThisKey = "BinID", OtherKey = "BinID", IsForeignKey = true)]
        public KT_Bin Bin
        {
            get { return this._Bin.Entity; }
            set
            {
                var previousValue = this._Bin.Entity;
                if (previousValue != value || !this._Bin.HasLoadedOrAssignedValue)
                {
                    this.SendPropertyChanging();
                    if (previousValue != null)
                    {
                        this._Bin.Entity = null;
                        previousValue.Material.Remove(this);
                    }
                    this._Bin.Entity = value;
                    if (value != null)
                    {
                        value.Material.Add(this);
                        this._BinID = value.BinID;
                    }
                    else
                    {
                        this._BinID = default(int);
                    }
                    this.SendPropertyChanged("Bin");
                }
            }
        }

        [Association(Name = "KT_Material_KT_Material_PairingID", Storage = "_Material1", ThisKey = "PairingID", OtherKey = "MaterialID", IsForeignKey = true)]
        public KT_Material Material1
        {
            get { return this._Material1.Entity; }
            set
            {
                var previousValue = this._Material1.Entity;
                if (previousValue != value || !this._Material1.HasLoadedOrAssignedValue)
                {
                    this.SendPropertyChanging();
                    this._Material1.Entity = value;
                    if (value != null)
                    {
                        this._PairingID = value.MaterialID;
                    }
                    else
                    {
                        this._PairingID = default(int?);
                    }
                    this.SendPropertyChanged("Material1");
                }
            }
        }

        protected virtual void SendPropertyChanging()
        {
            this.PropertyChanging?.Invoke(this, emptyChangingEventArgs);
        }

        protected virtual void SendPropertyChanged(string propertyName)
        {
            this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        private void attach_Tag(KT_Tag entity)
        {
            this.SendPropertyChanging();
            entity.Material = this;
        }

        private void detach_Tag(KT_Tag entity)
        {
            this.SendPropertyChanging();
            entity.Material = null;
        }

        private void attach_Event(KT_Event entity)
        {
            this.SendPropertyChanging();
            entity.Material = this;
        }

        private void detach_Event(KT_Event entity)
        {
            this.SendPropertyChanging();
            entity.Material = null;
        }
    }

    [Table(Name = "dbo.KT_Media")]
    public partial class KT_Media : INotifyPropertyChanging, INotifyPropertyChanged
    {
        private static readonly PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(string.Empty);
        private int _MediaID;
        private string _MediaPath;
        private int _MediaType;
        private int _RefCount;
        private long _FileByteSize;
        private DateTime _FileCreateDate;
        private DateTime _FileUpdateDate;
        private string _ContainerFormat;
        private string _VideoFormat;
        private string _AudioFormat;
        private byte? _Alpha;
        private string _CompatibleVersion;
        private int? _Feature;
        private long? _Bitrate;
        private int? _YUVDepth;
        private string _ColorDescription;
        private EntitySet<KT_Clip> _Clip;
        private EntityRef<KT_PropAVI> _PropAvi;
        private EntityRef<KT_PropGf> _PropGf;
        private EntityRef<KT_PropP2> _PropP2;
        private EntityRef<KT_PropXdcam> _PropXdcam;
        private EntityRef<KT_VideoInfo> _VideoInfo;
        private EntityRef<KT_AudioInfo> _AudioInfo;

        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        public KT_Media()
        {
            this._Clip = new EntitySet<KT_Clip>(this.attach_Clip, this.detach_Clip);
            this._PropAvi = default(EntityRef<KT_PropAVI>);
            this._PropGf = default(EntityRef<KT_PropGf>);
            this._PropP2 = default(EntityRef<KT_PropP2>);
            this._PropXdcam = default(EntityRef<KT_PropXdcam>);
            this._VideoInfo = default(EntityRef<KT_VideoInfo>);
            this._AudioInfo = default(EntityRef<KT_AudioInfo>);
        }

        [Column(Storage = "_MediaID", AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true)]
        public int MediaID
        {
            get { return this._MediaID; }
            set
            {
                if (this._MediaID != value)
                {
                    this.SendPropertyChanging();
                    this._MediaID = value;
                    this.SendPropertyChanged("MediaID");
                }
            }
        }

        [Column(Storage = "_MediaPath", DbType = "NVarChar(MAX)")]
        public string MediaPath
        {
            get { return this._MediaPath; }
            set
            {
                if (this._MediaPath != value)
                {
                    this.SendPropertyChanging();
                    this._MediaPath = value;
                    this.SendPropertyChanged("MediaPath");
                }
            }
        }

        [Column(Storage = "_MediaType", DbType = "Int NOT NULL")]
        public int MediaType
        {
            get { return this._MediaType; }
            set
            {
                if (this._MediaType != value)
                {
                    this.SendPropertyChanging();
                    this._MediaType = value;
                    this.SendPropertyChanged("MediaType");
                }
            }
        }

        [Column(Storage = "_RefCount", DbType = "Int NOT NULL")]
        public int RefCount
        {
            get { return this._RefCount; }
            set
            {
                if (this._RefCount != value)
                {
                    this.SendPropertyChanging();
                    this._RefCount = value;
                    this.SendPropertyChanged("RefCount");
                }
            }
        }

        [Column(Storage = "_FileByteSize", DbType = "BigInt NOT NULL")]
        public long FileByteSize
        {
            get { return this._FileByteSize; }
            set
            {
                if (this._FileByteSize != value)
                {
                    this.SendPropertyChanging();
                    this._FileByteSize = value;
                    this.SendPropertyChanged("FileByteSize");
                }
            }
        }

        [Column(Storage = "_FileCreateDate", DbType = "DateTime NOT NULL")]
        public DateTime FileCreateDate
        {
            get { return this._FileCreateDate; }
            set
            {
                if (this._FileCreateDate != value)
                {
                    this.SendPropertyChanging();
                    this._FileCreateDate = value;
                    this.SendPropertyChanged("FileCreateDate");
                }
            }
        }

        [Column(Storage = "_FileUpdateDate", DbType = "DateTime NOT NULL")]
        public DateTime FileUpdateDate
        {
            get { return this._FileUpdateDate; }
            set
            {
                if (this._FileUpdateDate != value)
                {
                    this.SendPropertyChanging();
                    this._FileUpdateDate = value;
                    this.SendPropertyChanged("FileUpdateDate");
                }
            }
        }

        [Column(Storage = "_ContainerFormat", DbType = "NVarChar(50)")]
        public string ContainerFormat
        {
            get { return this._ContainerFormat; }
            set
            {
                if (this._ContainerFormat != value)
                {
                    this.SendPropertyChanging();
                    this._ContainerFormat = value;
                    this.SendPropertyChanged("ContainerFormat");
                }
            }
        }

        [Column(Storage = "_VideoFormat", DbType = "NVarChar(50)")]
        public string VideoFormat
        {
            get { return this._VideoFormat; }
            set
            {
                if (this._VideoFormat != value)
                {
                    this.SendPropertyChanging();
                    this._VideoFormat = value;
                    this.SendPropertyChanged("VideoFormat");
                }
            }
        }

        [Column(Storage = "_AudioFormat", DbType = "NVarChar(50)")]
        public string AudioFormat
        {
            get { return this._AudioFormat; }
            set
            {
                if (this._AudioFormat != value)
                {
                    this.SendPropertyChanging();
                    this._AudioFormat = value;
                    this.SendPropertyChanged("AudioFormat");
                }
            }
        }

        [Column(Storage = "_Alpha", DbType = "TinyInt")]
        public byte? Alpha
        {
            get { return this._Alpha; }
            set
            {
                if (this._Alpha != value)
                {
                    this.SendPropertyChanging();
                    this._Alpha = value;
                    this.SendPropertyChanged("Alpha");
                }
            }
        }

        [Column(Storage = "_CompatibleVersion", DbType = "NVarChar(50)")]
        public string CompatibleVersion
        {
            get { return this._CompatibleVersion; }
            set
            {
                if (this._CompatibleVersion != value)
                {
                    this.SendPropertyChanging();
                    this._CompatibleVersion = value;
                    this.SendPropertyChanged("CompatibleVersion");
                }
            }
        }

        [Column(Storage = "_Feature", DbType = "Int")]
        public int? Feature
        {
            get { return this._Feature; }
            set
            {
                if (this._Feature != value)
                {
                    this.SendPropertyChanging();
                    this._Feature = value;
                    this.SendPropertyChanged("Feature");
                }
            }
        }

        [Column(Storage = "_Bitrate", DbType = "BigInt")]
        public long? Bitrate
        {
            get { return this._Bitrate; }
            set
            {
                if (this._Bitrate != value)
                {
                    this.SendPropertyChanging();
                    this._Bitrate = value;
                    this.SendPropertyChanged("Bitrate");
                }
            }
        }

        [Column(Storage = "_YUVDepth", DbType = "Int")]
        public int? YUVDepth
        {
            get { return this._YUVDepth; }
            set
            {
                if (this._YUVDepth != value)
                {
                    this.SendPropertyChanging();
                    this._YUVDepth = value;
                    this.SendPropertyChanged("YUVDepth");
                }
            }
        }

        [Column(Storage = "_ColorDescription", DbType = "NVarChar(50)")]
        public string ColorDescription
        {
            get { return this._ColorDescription; }
            set
            {
                if (this._ColorDescription != value)
                {
                    this.SendPropertyChanging();
                    this._ColorDescription = value;
                    this.SendPropertyChanged("ColorDescription");
                }
            }
        }

        [Association(Name = "KT_Media_KT_Clip_MediaID", Storage = "_Clip", ThisKey = "MediaID", OtherKey = "MediaID")]
        public EntitySet<KT_Clip> Clip
        {
            get { return this._Clip; }
            set { this._Clip.Assign(value); }
        }

        [Association(Name = "KT_Media_KT_PropAVI_MediaID", Storage = "_PropAvi", ThisKey = "MediaID", OtherKey = "MediaID", IsUnique = true, IsForeignKey = false, DeleteRule = "CASCADE")]
        public KT_PropAVI PropAvi
        {
            get { return this._PropAvi.Entity; }
            set
            {
                var previousValue = this._PropAvi.Entity;
                if (previousValue != value || !this._PropAvi.HasLoadedOrAssignedValue)
                {
                    this.SendPropertyChanging();
                    if (previousValue != null)
                    {
                        this._PropAvi.Entity = null;
                        previousValue.Media = null;
                    }
                    this._PropAvi.Entity = value;
                    if (value != null)
                    {
                        value.Media = this;
                    }
                    this.SendPropertyChanged("PropAvi");
                }
            }
        }

        [Association(Name = "KT_Media_KT_PropGf_MediaID", Storage = "_PropGf", ThisKey = "MediaID", OtherKey = "MediaID", IsUnique = true, IsForeignKey = false, DeleteRule = "CASCADE")]
        public KT_PropGf PropGf
        {
            get { return this._PropGf.Entity; }
            set
            {
                var previousValue = this._PropGf.Entity;
                if (previousValue != value || !this._PropGf.HasLoadedOrAssignedValue)
                {
                    this.SendPropertyChanging();
                    if (previousValue != null)
                    {
                        this._PropGf.Entity = null;
                        previousValue.Media = null;
                    }
                    this._PropGf.Entity = value;
                    if (value != null)
                    {
                        value.Media = this;
                    }
                    this.SendPropertyChanged("PropGf");
                }
            }
        }

        [Association(Name = "KT_Media_KT_PropP2_MediaID", Storage = "_PropP2", ThisKey = "MediaID", OtherKey = "MediaID", IsUnique = true, IsForeignKey = false, DeleteRule = "CASCADE")]
        public KT_PropP2 PropP2
        {
            get { return this._PropP2.Entity; }
            set
            {
                var previousValue = this._PropP2.Entity;
                if (previousValue != value || !this._PropP2.HasLoadedOrAssignedValue)
                {
                    this.SendPropertyChanging();
                    if (previousValue != null)
                    {
                        this._PropP2.Entity = null;
                        previousValue.Media = null;
                    }
                    this._PropP2.Entity = value;
                    if (value != null)
                    {
                        value.Media = this;
                    }
                    this.SendPropertyChanged("PropP2");
                }
            }
        }

        [Association(Name = "KT_Media_KT_PropXdcam_MediaID", Storage = "_PropXdcam", ThisKey = "MediaID", OtherKey = "MediaID", IsUnique = true, IsForeignKey = false, DeleteRule = "CASCADE")]
        public KT_PropXdcam PropXdcam
        {
            get { return this._PropXdcam.Entity; }
            set
            {
                var previousValue = this._PropXdcam.Entity;
                if (previousValue != value || !this._PropXdcam.HasLoadedOrAssignedValue)
                {
                    this.SendPropertyChanging();
                    if (previousValue != null)
                    {
                        this._PropXdcam.Entity = null;
                        previousValue.Media = null;
                    }
                    this._PropXdcam.Entity = value;
                    if (value != null)
                    {
                        value.Media = this;
                    }
                    this.SendPropertyChanged("PropXdcam");
                }
            }
        }

        [Association(Name = "KT_Media_KT_VideoInfo_MediaID", Storage = "_VideoInfo", ThisKey = "MediaID", OtherKey = "MediaID", IsUnique = true, IsForeignKey = false, DeleteRule = "CASCADE")]
        public KT_VideoInfo VideoInfo
        {
            get { return this._VideoInfo.Entity; }
            set
            {
                var previousValue = this._VideoInfo.Entity;
                if (previousValue != value || !this._VideoInfo.HasLoadedOrAssignedValue)
                {
                    this.SendPropertyChanging();
                    if (previousValue != null)
                    {
                        this._VideoInfo.Entity = null;
                        previousValue.Media = null;
                    }
                    this._VideoInfo.Entity = value;
                    if (value != null)
                    {
                        value.Media = this;
                    }
                    this.SendPropertyChanged("VideoInfo");
                }
            }
        }

        [Association(Name = "KT_Media_KT_AudioInfo_MediaID", Storage = "_AudioInfo", ThisKey = "MediaID", OtherKey = "MediaID", IsUnique = true, IsForeignKey = false, DeleteRule = "CASCADE")]
        public KT_AudioInfo AudioInfo
        {
            get { return this._AudioInfo.Entity; }
            set
            {
                var previousValue = this._AudioInfo.Entity;
                if (previousValue != value || !this._AudioInfo.HasLoadedOrAssignedValue)
                {
                    this.SendPropertyChanging();
                    if (previousValue != null)
                    {
                        this._AudioInfo.Entity = null;
                        previousValue.Media = null;
                    }
                    this._AudioInfo.Entity = value;
                    if (value != null)
                    {
                        value.Media = this;
                    }
                    this.SendPropertyChanged("AudioInfo");
                }
            }
        }

        protected virtual void SendPropertyChanging()
        {
            this.PropertyChanging?.Invoke(this, emptyChangingEventArgs);
        }

        protected virtual void SendPropertyChanged(string propertyName)
        {
            this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        private void attach_Clip(KT_Clip entity)
        {
            this.SendPropertyChanging();
            entity.Media = this;
        }

        private void detach_Clip(KT_Clip entity)
        {
            this.SendPropertyChanging();
            entity.Media = null;
        }
    }

    [Table(Name = "dbo.KT_Playlist")]
    public partial class KT_Playlist : INotifyPropertyChanging, INotifyPropertyChanged
    {
        private static readonly PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(string.Empty);
        private int _PlaylistID;
        private int _MaterialID;
        private byte? _Timecode;
        private int? _VideoScale;
        private int? _VideoRate;
        private int? _InternalVideoScale;
        private int? _InternalVideoRate;
        private int? _VideoWidth;
        private int? _VideoHeight;
        private byte? _VideoInterlace;
        private int? _DisplayAspectNumerator;
        private int? _DisplayAspectDenominator;
        private byte? _AspectConversionMethod;
        private int? _ThumbnailEventID;
        private int? _PlaylistType;
        private EntitySet<KT_Event> _Event;
        private EntityRef<KT_Material> _Material;

        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        public KT_Playlist()
        {
            this._Event = new EntitySet<KT_Event>(this.attach_Event, this.detach_Event);
            this._Material = default(EntityRef<KT_Material>);
        }

        [Column(Storage = "_PlaylistID", AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true)]
        public int PlaylistID
        {
            get { return this._PlaylistID; }
            set
            {
                if (this._PlaylistID != value)
                {
                    this.SendPropertyChanging();
                    this._PlaylistID = value;
                    this.SendPropertyChanged("PlaylistID");
                }
            }
        }

        [Column(Storage = "_MaterialID", DbType = "Int NOT NULL")]
        public int MaterialID
        {
            get { return this._MaterialID; }
            set
            {
                if (this._MaterialID != value)
                {
                    if (this._Material.HasLoadedOrAssignedValue)
                    {
                        throw new ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._MaterialID = value;
                    this.SendPropertyChanged("MaterialID");
                }
            }
        }

        [Column(Storage = "_Timecode", DbType = "TinyInt")]
        public byte? Timecode
        {
            get { return this._Timecode; }
            set
            {
                if (this._Timecode != value)
                {
                    this.SendPropertyChanging();
                    this._Timecode = value;
                    this.SendPropertyChanged("Timecode");
                }
            }
        }

        [Column(Storage = "_VideoScale", DbType = "Int")]
        public int? VideoScale
        {
            get { return this._VideoScale; }
            set
            {
                if (this._VideoScale != value)
                {
                    this.SendPropertyChanging();
                    this._VideoScale = value;
                    this.SendPropertyChanged("VideoScale");
                }
            }
        }

        [Column(Storage = "_VideoRate", DbType = "Int")]
        public int? VideoRate
        {
            get { return this._VideoRate; }
            set
            {
                if (this._VideoRate != value)
                {
                    this.SendPropertyChanging();
                    this._VideoRate = value;
                    this.SendPropertyChanged("VideoRate");
                }
            }
        }

        [Column(Storage = "_InternalVideoScale", DbType = "Int")]
        public int? InternalVideoScale
        {
            get { return this._InternalVideoScale; }
            set
            {
                if (this._InternalVideoScale != value)
                {
                    this.SendPropertyChanging();
                    this._InternalVideoScale = value;
                    this.SendPropertyChanged("InternalVideoScale");
                }
            }
        }

        [Column(Storage = "_InternalVideoRate", DbType = "Int")]
        public int? InternalVideoRate
        {
            get { return this._InternalVideoRate; }
            set
            {
                if (this._InternalVideoRate != value)
                {
                    this.SendPropertyChanging();
                    this._InternalVideoRate = value;
                    this.SendPropertyChanged("InternalVideoRate");
                }
            }
        }

        [Column(Storage = "_VideoWidth", DbType = "Int")]
        public int? VideoWidth
        {
            get { return this._VideoWidth; }
            set
            {
                if (this._VideoWidth != value)
                {
                    this.SendPropertyChanging();
                    this._VideoWidth = value;
                    this.SendPropertyChanged("VideoWidth");
                }
            }
        }

        [Column(Storage = "_VideoHeight", DbType = "Int")]
        public int? VideoHeight
        {
            get { return this._VideoHeight; }
            set
            {
                if (this._VideoHeight != value)
                {
                    this.SendPropertyChanging();
                    this._VideoHeight = value;
                    this.SendPropertyChanged("VideoHeight");
                }
            }
        }

        [Column(Storage = "_VideoInterlace", DbType = "TinyInt")]
        public byte? VideoInterlace
        {
            get { return this._VideoInterlace; }
            set
            {
                if (this._VideoInterlace != value)
                {
                    this.SendPropertyChanging();
                    this._VideoInterlace = value;
                    this.SendPropertyChanged("VideoInterlace");
                }
            }
        }

        [Column(Storage = "_DisplayAspectNumerator", DbType = "Int")]
        public int? DisplayAspectNumerator
        {
            get { return this._DisplayAspectNumerator; }
            set
            {
                if (this._DisplayAspectNumerator != value)
                {
                    this.SendPropertyChanging();
                    this._DisplayAspectNumerator = value;
                    this.SendPropertyChanged("DisplayAspectNumerator");
                }
            }
        }

        [Column(Storage = "_DisplayAspectDenominator", DbType = "Int")]
        public int? DisplayAspectDenominator
        {
            get { return this._DisplayAspectDenominator; }
            set
            {
                if (this._DisplayAspectDenominator != value)
                {
                    this.SendPropertyChanging();
                    this._DisplayAspectDenominator = value;
                    this.SendPropertyChanged("DisplayAspectDenominator");
                }
            }
        }

        [Column(Storage = "_AspectConversionMethod", DbType = "TinyInt")]
        public byte? AspectConversionMethod
        {
            get { return this._AspectConversionMethod; }
            set
            {
                if (this._AspectConversionMethod != value)
                {
                    this.SendPropertyChanging();
                    this._AspectConversionMethod = value;
                    this.SendPropertyChanged("AspectConversionMethod");
                }
            }
        }

        [Column(Storage = "_ThumbnailEventID", DbType = "Int")]
        public int? ThumbnailEventID
        {
            get { return this._ThumbnailEventID; }
            set
            {
                if (this._ThumbnailEventID != value)
                {
                    this.SendPropertyChanging();
                    this._ThumbnailEventID = value;
                    this.SendPropertyChanged("ThumbnailEventID");
                }
            }
        }

        [Column(Storage = "_PlaylistType", DbType = "Int")]
        public int? PlaylistType
        {
            get { return this._PlaylistType; }
            set
            {
                if (this._PlaylistType != value)
                {
                    this.SendPropertyChanging();
                    this._PlaylistType = value;
                    this.SendPropertyChanged("PlaylistType");
                }
            }
        }

        [Association(Name = "KT_Playlist_KT_Event_PlaylistID", Storage = "_Event", ThisKey = "PlaylistID", OtherKey = "PlaylistID", DeleteRule = "CASCADE")]
        public EntitySet<KT_Event> Event
        {
            get { return this._Event; }
            set { this._Event.Assign(value); }
        }

        [Association(Name = "KT_Material_KT_Playlist_MaterialID", Storage = "_Material", ThisKey = "MaterialID", OtherKey = "MaterialID", IsForeignKey = true)]
        public KT_Material Material
        {
            get { return this._Material.Entity; }
            set
            {
                var previousValue = this._Material.Entity;
                if (previousValue != value || !this._Material.HasLoadedOrAssignedValue)
                {
                    this.SendPropertyChanging();
                    if (previousValue != null)
                    {
                        this._Material.Entity = null;
                        previousValue.Playlist = null;
                    }
                    this._Material.Entity = value;
                    if (value != null)
                    {
                        value.Playlist = this;
                        this._MaterialID = value.MaterialID;
                    }
                    else
                    {
                        this._MaterialID = default(int);
                    }
                    this.SendPropertyChanged("Material");
                }
            }
        }

        protected virtual void SendPropertyChanging()
        {
            this.PropertyChanging?.Invoke(this, emptyChangingEventArgs);
        }

        protected virtual void SendPropertyChanged(string propertyName)
        {
            this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        private void attach_Event(KT_Event entity)
        {
            this.SendPropertyChanging();
            entity.Playlist = this;
        }

        private void detach_Event(KT_Event entity)
        {
            this.SendPropertyChanging();
            entity.Playlist = null;
        }
    }

    [Table(Name = "dbo.KT_PropAVI")]
    public partial class KT_PropAVI : INotifyPropertyChanging, INotifyPropertyChanged
    {
        private static readonly PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(string.Empty);
        private int _PropAviID;
        private int _MediaID;
        private string _VideoCodec;
        private int _VideoWidth;
        private int _VideoHeight;
        private int _VideoScale;
        private int _VideoRate;
        private long _VideoLength;
        private byte? _DropFrame;
        private byte _VideoInterlace;
        private int _PixelAspectNumerator;
        private int _PixelAspectDenominator;
        private byte _AudioCodec;
        private int _AudioChannel;
        private int _AudioSample;
        private int _AudioBits;
        private int? _TimeCode;
        private int? _PixelDepth;
        private EntityRef<KT_PropStillImage> _PropStillImage;
        private EntityRef<KT_Media> _Media;

        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        public KT_PropAVI()
        {
            this._PropStillImage = default(EntityRef<KT_PropStillImage>);
            this._Media = default(EntityRef<KT_Media>);
        }

        [Column(Storage = "_PropAviID", AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true)]
        public int PropAviID
        {
            get { return this._PropAviID; }
            set
            {
                if (this._PropAviID != value)
                {
                    this.SendPropertyChanging();
                    this._PropAviID = value;
                    this.SendPropertyChanged("PropAviID");
                }
            }
        }

        [Column(Storage = "_MediaID", DbType = "Int NOT NULL")]
        public int MediaID
        {
            get { return this._MediaID; }
            set
            {
                if (this._MediaID != value)
                {
                    if (this._Media.HasLoadedOrAssignedValue)
                    {
                        throw new ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._MediaID = value;
                    this.SendPropertyChanged("MediaID");
                }
            }
        }

        [Column(Storage = "_VideoCodec", DbType = "NVarChar(50)")]
        public string VideoCodec
        {
            get { return this._VideoCodec; }
            set
            {
                if (this._VideoCodec != value)
                {
                    this.SendPropertyChanging();
                    this._VideoCodec = value;
                    this.SendPropertyChanged("VideoCodec");
                }
            }
        }

        [Column(Storage = "_VideoWidth", DbType = "Int NOT NULL")]
        public int VideoWidth
        {
            get { return this._VideoWidth; }
            set
            {
                if (this._VideoWidth != value)
                {
                    this.SendPropertyChanging();
                    this._VideoWidth = value;
                    this.SendPropertyChanged("VideoWidth");
                }
            }
        }

        [Column(Storage = "_VideoHeight", DbType = "Int NOT NULL")]
        public int VideoHeight
        {
            get { return this._VideoHeight; }
            set
            {
                if (this._VideoHeight != value)
                {
                    this.SendPropertyChanging();
                    this._VideoHeight = value;
                    this.SendPropertyChanged("VideoHeight");
                }
            }
        }

        [Column(Storage = "_VideoScale", DbType = "Int NOT NULL")]
        public int VideoScale
        {
            get { return this._VideoScale; }
            set
            {
                if (this._VideoScale != value)
                {
                    this.SendPropertyChanging();
                    this._VideoScale = value;
                    this.SendPropertyChanged("VideoScale");
                }
            }
        }

        [Column(Storage = "_VideoRate", DbType = "Int NOT NULL")]
        public int VideoRate
        {
            get { return this._VideoRate; }
            set
            {
                if (this._VideoRate != value)
                {
                    this.SendPropertyChanging();
                    this._VideoRate = value;
                    this.SendPropertyChanged("VideoRate");
                }
            }
        }

        [Column(Storage = "_VideoLength", DbType = "BigInt NOT NULL")]
        public long VideoLength
        {
            get { return this._VideoLength; }
            set
            {
                if (this._VideoLength != value)
                {
                    this.SendPropertyChanging();
                    this._VideoLength = value;
                    this.SendPropertyChanged("VideoLength");
                }
            }
        }

        [Column(Storage = "_DropFrame", DbType = "TinyInt")]
        public byte? DropFrame
        {
            get { return this._DropFrame; }
            set
            {
                if (this._DropFrame != value)
                {
                    this.SendPropertyChanging();
                    this._DropFrame = value;
                    this.SendPropertyChanged("DropFrame");
                }
            }
        }

        [Column(Storage = "_VideoInterlace", DbType = "TinyInt NOT NULL")]
        public byte VideoInterlace
        {
            get { return this._VideoInterlace; }
            set
            {
                if (this._VideoInterlace != value)
                {
                    this.SendPropertyChanging();
                    this._VideoInterlace = value;
                    this.SendPropertyChanged("VideoInterlace");
                }
            }
        }

        [Column(Storage = "_PixelAspectNumerator", DbType = "Int NOT NULL")]
        public int PixelAspectNumerator
        {
            get { return this._PixelAspectNumerator; }
            set
            {
                if (this._PixelAspectNumerator != value)
                {
                    this.SendPropertyChanging();
                    this._PixelAspectNumerator = value;
                    this.SendPropertyChanged("PixelAspectNumerator");
                }
            }
        }

        [Column(Storage = "_PixelAspectDenominator", DbType = "Int NOT NULL")]
        public int PixelAspectDenominator
        {
            get { return this._PixelAspectDenominator; }
            set
            {
                if (this._PixelAspectDenominator != value)
                {
                    this.SendPropertyChanging();
                    this._PixelAspectDenominator = value;
                    this.SendPropertyChanged("PixelAspectDenominator");
                }
            }
        }

        [Column(Storage = "_AudioCodec", DbType = "TinyInt NOT NULL")]
        public byte AudioCodec
        {
            get { return this._AudioCodec; }
            set
            {
                if (this._AudioCodec != value)
                {
                    this.SendPropertyChanging();
                    this._AudioCodec = value;
                    this.SendPropertyChanged("AudioCodec");
                }
            }
        }

        [Column(Storage = "_AudioChannel", DbType = "Int NOT NULL")]
        public int AudioChannel
        {
            get { return this._AudioChannel; }
            set
            {
                if (this._AudioChannel != value)
                {
                    this.SendPropertyChanging();
                    this._AudioChannel = value;
                    this.SendPropertyChanged("AudioChannel");
                }
            }
        }

        [Column(Storage = "_AudioSample", DbType = "Int NOT NULL")]
        public int AudioSample
        {
            get { return this._AudioSample; }
            set
            {
                if (this._AudioSample != value)
                {
                    this.SendPropertyChanging();
                    this._AudioSample = value;
                    this.SendPropertyChanged("AudioSample");
                }
            }
        }

        [Column(Storage = "_AudioBits", DbType = "Int NOT NULL")]
        public int AudioBits
        {
            get { return this._AudioBits; }
            set
            {
                if (this._AudioBits != value)
                {
                    this.SendPropertyChanging();
                    this._AudioBits = value;
                    this.SendPropertyChanged("AudioBits");
                }
            }
        }

        [Column(Storage = "_TimeCode", DbType = "Int")]
        public int? TimeCode
        {
            get { return this._TimeCode; }
            set
            {
                if (this._TimeCode != value)
                {
                    this.SendPropertyChanging();
                    this._TimeCode = value;
                    this.SendPropertyChanged("TimeCode");
                }
            }
        }

        [Column(Storage = "_PixelDepth", DbType = "Int")]
        public int? PixelDepth
        {
            get { return this._PixelDepth; }
            set
            {
                if (this._PixelDepth != value)
                {
                    this.SendPropertyChanging();
                    this._PixelDepth = value;
                    this.SendPropertyChanged("PixelDepth");
                }
            }
        }

        [Association(Name = "KT_PropAVI_KT_PropStillImage_PropAviID", Storage = "_PropStillImage", ThisKey = "PropAviID", OtherKey = "PropAviID", IsUnique = true, IsForeignKey = false, DeleteRule = "CASCADE")]
        public KT_PropStillImage PropStillImage
        {
            get { return this._PropStillImage.Entity; }
            set
            {
                var previousValue = this._PropStillImage.Entity;
                if (previousValue != value || !this._PropStillImage.HasLoadedOrAssignedValue)
                {
                    this.SendPropertyChanging();
                    if (previousValue != null)
                    {
                        this._PropStillImage.Entity = null;
                        previousValue.PropAVI = null;
                    }
                    this._PropStillImage.Entity = value;
                    if (value != null)
                    {
                        value.PropAVI = this;
                    }
                    this.SendPropertyChanged("PropStillImage");
                }
            }
        }

        [Association(Name = "KT_Media_KT_PropAVI_MediaID", Storage = "_Media", ThisKey = "MediaID", OtherKey = "MediaID", IsForeignKey = true)]
        public KT_Media Media
        {
            get { return this._Media.Entity; }
            set
            {
                var previousValue = this._Media.Entity;
                if (previousValue != value || !this._Media.HasLoadedOrAssignedValue)
                {
                    this.SendPropertyChanging();
                    if (previousValue != null)
                    {
                        this._Media.Entity = null;
                        previousValue.PropAvi = null;
                    }
                    this._Media.Entity = value;
                    if (value != null)
                    {
                        value.PropAvi = this;
                        this._MediaID = value.MediaID;
                    }
                    else
                    {
                        this._MediaID = default(int);
                    }
                    this.SendPropertyChanged("Media");
                }
            }
        }

        protected virtual void SendPropertyChanging()
        {
            this.PropertyChanging?.Invoke(this, emptyChangingEventArgs);
        }

        protected virtual void SendPropertyChanged(string propertyName)
        {
            this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }

    [Table(Name = "dbo.KT_PropGf")]
    public partial class KT_PropGf : INotifyPropertyChanging, INotifyPropertyChanged
    {
        private static readonly PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(string.Empty);
        private int _PropGfID;
        private int _MediaID;
        private string _RootFolderPath;
        private string _ClipName;
        private string _ClipNumber;
        private long? _BitRate;
        private EntityRef<KT_Media> _Media;

        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        public KT_PropGf()
        {
            this._Media = default(EntityRef<KT_Media>);
        }

        [Column(Storage = "_PropGfID", AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true)]
        public int PropGfID
        {
            get { return this._PropGfID; }
            set
            {
                if (this._PropGfID != value)
                {
                    this.SendPropertyChanging();
                    this._PropGfID = value;
                    this.SendPropertyChanged("PropGfID");
                }
            }
        }

        [Column(Storage = "_MediaID", DbType = "Int NOT NULL")]
        public int MediaID
        {
            get { return this._MediaID; }
            set
            {
                if (this._MediaID != value)
                {
                    if (this._Media.HasLoadedOrAssignedValue)
                    {
                        throw new ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._MediaID = value;
                    this.SendPropertyChanged("MediaID");
                }
            }
        }

        [Column(Storage = "_RootFolderPath", DbType = "NVarChar(MAX)")]
        public string RootFolderPath
        {
            get { return this._RootFolderPath; }
            set
            {
                if (this._RootFolderPath != value)
                {
                    this.SendPropertyChanging();
                    this._RootFolderPath = value;
                    this.SendPropertyChanged("RootFolderPath");
                }
            }
        }

        [Column(Storage = "_ClipName", DbType = "NVarChar(256)")]
        public string ClipName
        {
            get { return this._ClipName; }
            set
            {
                if (this._ClipName != value)
                {
                    this.SendPropertyChanging();
                    this._ClipName = value;
                    this.SendPropertyChanged("ClipName");
                }
            }
        }

        [Column(Storage = "_ClipNumber", DbType = "NVarChar(50)")]
        public string ClipNumber
        {
            get { return this._ClipNumber; }
            set
            {
                if (this._ClipNumber != value)
                {
                    this.SendPropertyChanging();
                    this._ClipNumber = value;
                    this.SendPropertyChanged("ClipNumber");
                }
            }
        }

        [Column(Storage = "_BitRate", DbType = "BigInt")]
        public long? BitRate
        {
            get { return this._BitRate; }
            set
            {
                if (this._BitRate != value)
                {
                    this.SendPropertyChanging();
                    this._BitRate = value;
                    this.SendPropertyChanged("BitRate");
                }
            }
        }

        [Association(Name = "KT_Media_KT_PropGf_MediaID", Storage = "_Media", ThisKey = "MediaID", OtherKey = "MediaID", IsForeignKey = true)]
        public KT_Media Media
        {
            get { return this._Media.Entity; }
            set
            {
                var previousValue = this._Media.Entity;
                if (previousValue != value || !this._Media.HasLoadedOrAssignedValue)
                {
                    this.SendPropertyChanging();
                    if (previousValue != null)
                    {
                        this._Media.Entity = null;
                        previousValue.PropGf = null;
                    }
                    this._Media.Entity = value;
                    if (value != null)
                    {
                        value.PropGf = this;
                        this._MediaID = value.MediaID;
                    }
                    else
                    {
                        this._MediaID = default(int);
                    }
                    this.SendPropertyChanged("Media");
                }
            }
        }

        protected virtual void SendPropertyChanging()
        {
            this.PropertyChanging?.Invoke(this, emptyChangingEventArgs);
        }

        protected virtual void SendPropertyChanged(string propertyName)
        {
            this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }

    [Table(Name = "dbo.KT_PropMpeg")]
    public partial class KT_PropMpeg : INotifyPropertyChanging, INotifyPropertyChanged
    {
        private static readonly PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(string.Empty);
        private int _PropMpegID;
        private int _MediaID;
        private EntityRef<KT_Media> _Media;

        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        public KT_PropMpeg()
        {
            this._Media = default(EntityRef<KT_Media>);
        }

        [Column(Storage = "_PropMpegID", AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true)]
        public int PropMpegID
        {
            get { return this._PropMpegID; }
            set
            {
                if (this._PropMpegID != value)
                {
                    this.SendPropertyChanging();
                    this._PropMpegID = value;
                    this.SendPropertyChanged("PropMpegID");
                }
            }
        }

        [Column(Storage = "_MediaID", DbType = "Int NOT NULL")]
        public int MediaID
        {
            get { return this._MediaID; }
            set
            {
                if (this._MediaID != value)
                {
                    if (this._Media.HasLoadedOrAssignedValue)
                    {
                        throw new ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._MediaID = value;
                    this.SendPropertyChanged("MediaID");
                }
            }
        }

        [Association(Name = "KT_Media_KT_PropMpeg_MediaID", Storage = "_Media", ThisKey = "MediaID", OtherKey = "MediaID", IsForeignKey = true)]
        public KT_Media Media
        {
            get { return this._Media.Entity; }
            set
            {
                var previousValue = this._Media.Entity;
                if (previousValue != value || !this._Media.HasLoadedOrAssignedValue)
                {
                    this.SendPropertyChanging();
                    this._Media.Entity = value;
                    if (value != null)
                    {
                        this._MediaID = value.MediaID;
                    }
                    else
                    {
                        this._MediaID = default(int);
                    }
                    this.SendPropertyChanged("Media");
                }
            }
        }

        protected virtual void SendPropertyChanging()
        {
            this.PropertyChanging?.Invoke(this, emptyChangingEventArgs);
        }

        protected virtual void SendPropertyChanged(string propertyName)
        {
            this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }

    [Table(Name = "dbo.KT_PropP2")]
    public partial class KT_PropP2 : INotifyPropertyChanging, INotifyPropertyChanged
    {
        private static readonly PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(string.Empty);
        private int _PropP2ID;
        private int _MediaID;
        private string _RootFolderPath;
        private string _ClipName;
        private string _VideoFilePath;
        private string _GlobalClipID;
        private string _TopClipName;
        private string _PrevClipName;
        private string _CurrClipName;
        private string _NextClipName;
        private string _AudioFilePathPrefix;
        private EntityRef<KT_Media> _Media;

        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        public KT_PropP2()
        {
            this._Media = default(EntityRef<KT_Media>);
        }

        [Column(Storage = "_PropP2ID", AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true)]
        public int PropP2ID
        {
            get { return this._PropP2ID; }
            set
            {
                if (this._PropP2ID != value)
                {
                    this.SendPropertyChanging();
                    this._PropP2ID = value;
                    this.SendPropertyChanged("PropP2ID");
                }
            }
        }

        [Column(Storage = "_MediaID", DbType = "Int NOT NULL")]
        public int MediaID
        {
            get { return this._MediaID; }
            set
            {
                if (this._MediaID != value)
                {
                    if (this._Media.HasLoadedOrAssignedValue)
                    {
                        throw new ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._MediaID = value;
                    this.SendPropertyChanged("MediaID");
                }
            }
        }

        [Column(Storage = "_RootFolderPath", DbType = "NVarChar(MAX)")]
        public string RootFolderPath
        {
            get { return this._RootFolderPath; }
            set
            {
                if (this._RootFolderPath != value)
                {
                    this.SendPropertyChanging();
                    this._RootFolderPath = value;
                    this.SendPropertyChanged("RootFolderPath");
                }
            }
        }

        [Column(Storage = "_ClipName", DbType = "NVarChar(256)")]
        public string ClipName
        {
            get { return this._ClipName; }
            set
            {
                if (this._ClipName != value)
                {
                    this.SendPropertyChanging();
                    this._ClipName = value;
                    this.SendPropertyChanged("ClipName");
                }
            }
        }

        [Column(Storage = "_VideoFilePath", DbType = "NVarChar(MAX)")]
        public string VideoFilePath
        {
            get { return this._VideoFilePath; }
            set
            {
                if (this._VideoFilePath != value)
                {
                    this.SendPropertyChanging();
                    this._VideoFilePath = value;
                    this.SendPropertyChanged("VideoFilePath");
                }
            }
        }

        [Column(Storage = "_GlobalClipID", DbType = "NVarChar(256)")]
        public string GlobalClipID
        {
            get { return this._GlobalClipID; }
            set
            {
                if (this._GlobalClipID != value)
                {
                    this.SendPropertyChanging();
                    this._GlobalClipID = value;
                    this.SendPropertyChanged("GlobalClipID");
                }
            }
        }

        [Column(Storage = "_TopClipName", DbType = "NVarChar(256)")]
        public string TopClipName
        {
            get { return this._TopClipName; }
            set
            {
                if (this._TopClipName != value)
                {
                    this.SendPropertyChanging();
                    this._TopClipName = value;
                    this.SendPropertyChanged("TopClipName");
                }
            }
        }

        [Column(Storage = "_PrevClipName", DbType = "NVarChar(256)")]
        public string PrevClipName
        {
            get { return this._PrevClipName; }
            set
            {
                if (this._PrevClipName != value)
                {
                    this.SendPropertyChanging();
                    this._PrevClipName = value;
                    this.SendPropertyChanged("PrevClipName");
                }
            }
        }

        [Column(Storage = "_CurrClipName", DbType = "NVarChar(256)")]
        public string CurrClipName
        {
            get { return this._CurrClipName; }
            set
            {
                if (this._CurrClipName != value)
                {
                    this.SendPropertyChanging();
                    this._CurrClipName = value;
                    this.SendPropertyChanged("CurrClipName");
                }
            }
        }

        [Column(Storage = "_NextClipName", DbType = "NVarChar(256)")]
        public string NextClipName
        {
            get { return this._NextClipName; }
            set
            {
                if (this._NextClipName != value)
                {
                    this.SendPropertyChanging();
                    this._NextClipName = value;
                    this.SendPropertyChanged("NextClipName");
                }
            }
        }

        [Column(Storage = "_AudioFilePathPrefix", DbType = "NVarChar(MAX)")]
        public string AudioFilePathPrefix
        {
            get { return this._AudioFilePathPrefix; }
            set
            {
                if (this._AudioFilePathPrefix != value)
                {
                    this.SendPropertyChanging();
                    this._AudioFilePathPrefix = value;
                    this.SendPropertyChanged("AudioFilePathPrefix");
                }
            }
        }

        [Association(Name = "KT_Media_KT_PropP2_MediaID", Storage = "_Media", ThisKey = "MediaID", OtherKey = "MediaID", IsForeignKey = true)]
        public KT_Media Media
        {
            get { return this._Media.Entity; }
            set
            {
                var previousValue = this._Media.Entity;
                if (previousValue != value || !this._Media.HasLoadedOrAssignedValue)
                {
                    this.SendPropertyChanging();
                    if (previousValue != null)
                    {
                        this._Media.Entity = null;
                        previousValue.PropP2 = null;
                    }
                    this._Media.Entity = value;
                    if (value != null)
                    {
                        value.PropP2 = this;
                        this._MediaID = value.MediaID;
                    }
                    else
                    {
                        this._MediaID = default(int);
                    }
                    this.SendPropertyChanged("Media");
                }
            }
        }

        protected virtual void SendPropertyChanging()
        {
            this.PropertyChanging?.Invoke(this, emptyChangingEventArgs);
        }

        protected virtual void SendPropertyChanged(string propertyName)
        {
            this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }

    [Table(Name = "dbo.KT_PropStillImage")]
    public partial class KT_PropStillImage : INotifyPropertyChanging, INotifyPropertyChanged
    {
        private static readonly PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(string.Empty);
        private int _PropStillImageID;
        private int _PropAviID;
        private string _MediaPath;
        private int _VideoWidth;
        private int _VideoHeight;
        private long _VideoLength;
        private string _Format;
        private EntityRef<KT_PropAVI> _PropAVI;

        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        public KT_PropStillImage()
        {
            this._PropAVI = default(EntityRef<KT_PropAVI>);
        }

        [Column(Storage = "_PropStillImageID", AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true)]
        public int PropStillImageID
        {
            get { return this._PropStillImageID; }
            set
            {
                if (this._PropStillImageID != value)
                {
                    this.SendPropertyChanging();
                    this._PropStillImageID = value;
                    this.SendPropertyChanged("PropStillImageID");
                }
            }
        }

        [Column(Storage = "_PropAviID", DbType = "Int NOT NULL")]
        public int PropAviID
        {
            get { return this._PropAviID; }
            set
            {
                if (this._PropAviID != value)
                {
                    if (this._PropAVI.HasLoadedOrAssignedValue)
                    {
                        throw new ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._PropAviID = value;
                    this.SendPropertyChanged("PropAviID");
                }
            }
        }

        [Column(Storage = "_MediaPath", DbType = "NVarChar(MAX)")]
        public string MediaPath
        {
            get { return this._MediaPath; }
            set
            {
                if (this._MediaPath != value)
                {
                    this.SendPropertyChanging();
                    this._MediaPath = value;
                    this.SendPropertyChanged("MediaPath");
                }
            }
        }

        [Column(Storage = "_VideoWidth", DbType = "Int NOT NULL")]
        public int VideoWidth
        {
            get { return this._VideoWidth; }
            set
            {
                if (this._VideoWidth != value)
                {
                    this.SendPropertyChanging();
                    this._VideoWidth = value;
                    this.SendPropertyChanged("VideoWidth");
                }
            }
        }

        [Column(Storage = "_VideoHeight", DbType = "Int NOT NULL")]
        public int VideoHeight
        {
            get { return this._VideoHeight; }
            set
            {
                if (this._VideoHeight != value)
                {
                    this.SendPropertyChanging();
                    this._VideoHeight = value;
                    this.SendPropertyChanged("VideoHeight");
                }
            }
        }

        [Column(Storage = "_VideoLength", DbType = "BigInt NOT NULL")]
        public long VideoLength
        {
            get { return this._VideoLength; }
            set
            {
                if (this._VideoLength != value)
                {
                    this.SendPropertyChanging();
                    this._VideoLength = value;
                    this.SendPropertyChanged("VideoLength");
                }
            }
        }

        [Column(Storage = "_Format", DbType = "NVarChar(50)")]
        public string Format
        {
            get { return this._Format; }
            set
            {
                if (this._Format != value)
                {
                    this.SendPropertyChanging();
                    this._Format = value;
                    this.SendPropertyChanged("Format");
                }
            }
        }

        [Association(Name = "KT_PropAVI_KT_PropStillImage_PropAviID", Storage = "_PropAVI", ThisKey = "PropAviID", OtherKey = "PropAviID", IsForeignKey = true)]
        public KT_PropAVI PropAVI
        {
            get { return this._PropAVI.Entity; }
            set
            {
                var previousValue = this._PropAVI.Entity;
                if (previousValue != value || !this._PropAVI.HasLoadedOrAssignedValue)
                {
                    this.SendPropertyChanging();
                    if (previousValue != null)
                    {
                        this._PropAVI.Entity = null;
                        previousValue.PropStillImage = null;
                    }
                    this._PropAVI.Entity = value;
                    if (value != null)
                    {
                        value.PropStillImage = this;
                        this._PropAviID = value.PropAviID;
                    }
                    else
                    {
                        this._PropAviID = default(int);
                    }
                    this.SendPropertyChanged("PropAVI");
                }
            }
        }

        protected virtual void SendPropertyChanging()
        {
            this.PropertyChanging?.Invoke(this, emptyChangingEventArgs);
        }

        protected virtual void SendPropertyChanged(string propertyName)
        {
            this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }

    [Table(Name = "dbo.KT_PropXdcam")]
    public partial class KT_PropXdcam : INotifyPropertyChanging, INotifyPropertyChanged
    {
        private static readonly PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(string.Empty);
        private int _PropXdcamID;
        private int _MediaID;
        private string _RootFolderPath;
        private string _ClipName;
        private string _MediaFilePath;
        private long? _BitRate;
        private EntityRef<KT_Media> _Media;

        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        public KT_PropXdcam()
        {
            this._Media = default(EntityRef<KT_Media>);
        }

        [Column(Storage = "_PropXdcamID", AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true)]
        public int PropXdcamID
        {
            get { return this._PropXdcamID; }
            set
            {
                if (this._PropXdcamID != value)
                {
                    this.SendPropertyChanging();
                    this._PropXdcamID = value;
                    this.SendPropertyChanged("PropXdcamID");
                }
            }
        }

        [Column(Storage = "_MediaID", DbType = "Int NOT NULL")]
        public int MediaID
        {
            get { return this._MediaID; }
            set
            {
                if (this._MediaID != value)
                {
                    if (this._Media.HasLoadedOrAssignedValue)
                    {
                        throw new ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._MediaID = value;
                    this.SendPropertyChanged("MediaID");
                }
            }
        }

        [Column(Storage = "_RootFolderPath", DbType = "NVarChar(MAX)")]
        public string RootFolderPath
        {
            get { return this._RootFolderPath; }
            set
            {
                if (this._RootFolderPath != value)
                {
                    this.SendPropertyChanging();
                    this._RootFolderPath = value;
                    this.SendPropertyChanged("RootFolderPath");
                }
            }
        }

        [Column(Storage = "_ClipName", DbType = "NVarChar(256)")]
        public string ClipName
        {
            get { return this._ClipName; }
            set
            {
                if (this._ClipName != value)
                {
                    this.SendPropertyChanging();
                    this._ClipName = value;
                    this.SendPropertyChanged("ClipName");
                }
            }
        }

        [Column(Storage = "_MediaFilePath", DbType = "NVarChar(MAX)")]
        public string MediaFilePath
        {
            get { return this._MediaFilePath; }
            set
            {
                if (this._MediaFilePath != value)
                {
                    this.SendPropertyChanging();
                    this._MediaFilePath = value;
                    this.SendPropertyChanged("MediaFilePath");
                }
            }
        }

        [Column(Storage = "_BitRate", DbType = "BigInt")]
        public long? BitRate
        {
            get { return this._BitRate; }
            set
            {
                if (this._BitRate != value)
                {
                    this.SendPropertyChanging();
                    this._BitRate = value;
                    this.SendPropertyChanged("BitRate");
                }
            }
        }

        [Association(Name = "KT_Media_KT_PropXdcam_MediaID", Storage = "_Media", ThisKey = "MediaID", OtherKey = "MediaID", IsForeignKey = true)]
        public KT_Media Media
        {
            get { return this._Media.Entity; }
            set
            {
                var previousValue = this._Media.Entity;
                if (previousValue != value || !this._Media.HasLoadedOrAssignedValue)
                {
                    this.SendPropertyChanging();
                    if (previousValue != null)
                    {
                        this._Media.Entity = null;
                        previousValue.PropXdcam = null;
                    }
                    this._Media.Entity = value;
                    if (value != null)
                    {
                        value.PropXdcam = this;
                        this._MediaID = value.MediaID;
                    }
                    else
                    {
                        this._MediaID = default(int);
                    }
                    this.SendPropertyChanged("Media");
                }
            }
        }

        protected virtual void SendPropertyChanging()
        {
            this.PropertyChanging?.Invoke(this, emptyChangingEventArgs);
        }

        protected virtual void SendPropertyChanged(string propertyName)
        {
            this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }

    [Table(Name = "dbo.KT_Tag")]
    public partial class KT_Tag : INotifyPropertyChanging, INotifyPropertyChanged
    {
        private static readonly PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(string.Empty);
        private int _TagID;
        private int _MaterialID;
        private int _TagType;
        private DateTime _CreateDate;
        private DateTime _UpdateDate;
        private EntitySet<KT_TagInt> _TagInt;
        private EntitySet<KT_TagNvarchar> _TagNvarchar;
        private EntityRef<KT_Material> _Material;

        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        public KT_Tag()
        {
            this._TagInt = new EntitySet<KT_TagInt>(this.attach_TagInt, this.detach_TagInt);
            this._TagNvarchar = new EntitySet<KT_TagNvarchar>(this.attach_TagNvarchar, this.detach_TagNvarchar);
            this._Material = default(EntityRef<KT_Material>);
        }

        [Column(Storage = "_TagID", AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true)]
        public int TagID
        {
            get { return this._TagID; }
            set
            {
                if (this._TagID != value)
                {
                    this.SendPropertyChanging();
                    this._TagID = value;
                    this.SendPropertyChanged("TagID");
                }
            }
        }

        [Column(Storage = "_MaterialID", DbType = "Int NOT NULL")]
        public int MaterialID
        {
            get { return this._MaterialID; }
            set
            {
                if (this._MaterialID != value)
                {
                    if (this._Material.HasLoadedOrAssignedValue)
                    {
                        throw new ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._MaterialID = value;
                    this.SendPropertyChanged("MaterialID");
                }
            }
        }

        [Column(Storage = "_TagType", DbType = "Int NOT NULL")]
        public int TagType
        {
            get { return this._TagType; }
            set
            {
                if (this._TagType != value)
                {
                    this.SendPropertyChanging();
                    this._TagType = value;
                    this.SendPropertyChanged("TagType");
                }
            }
        }

        [Column(Storage = "_CreateDate", DbType = "DateTime NOT NULL")]
        public DateTime CreateDate
        {
            get { return this._CreateDate; }
            set
            {
                if (this._CreateDate != value)
                {
                    this.SendPropertyChanging();
                    this._CreateDate = value;
                    this.SendPropertyChanged("CreateDate");
                }
            }
        }

        [Column(Storage = "_UpdateDate", DbType = "DateTime NOT NULL")]
        public DateTime UpdateDate
        {
            get { return this._UpdateDate; }
            set
            {
                if (this._UpdateDate != value)
                {
                    this.SendPropertyChanging();
                    this._UpdateDate = value;
                    this.SendPropertyChanged("UpdateDate");
                }
            }
        }

        [Association(Name = "KT_Tag_KT_TagInt_TagID", Storage = "_TagInt", ThisKey = "TagID", OtherKey = "TagID", DeleteRule = "CASCADE")]
        public EntitySet<KT_TagInt> TagInt
        {
            get { return this._TagInt; }
            set { this._TagInt.Assign(value); }
        }

        [Association(Name = "KT_Tag_KT_TagNvarchar_TagID", Storage = "_TagNvarchar", ThisKey = "TagID", OtherKey = "TagID", DeleteRule = "CASCADE")]
        public EntitySet<KT_TagNvarchar> TagNvarchar
        {
            get { return this._TagNvarchar; }
            set { this._TagNvarchar.Assign(value); }
        }

        [Association(Name = "KT_Material_KT_Tag_MaterialID", Storage = "_Material", ThisKey = "MaterialID", OtherKey = "MaterialID", IsForeignKey = true)]
        public KT_Material Material
        {
            get { return this._Material.Entity; }
            set
            {
                var previousValue = this._Material.Entity;
                if (previousValue != value || !this._Material.HasLoadedOrAssignedValue)
                {
                    this.SendPropertyChanging();
                    if (previousValue != null)
                    {
                        this._Material.Entity = null;
                        previousValue.Tag.Remove(this);
                    }
                    this._Material.Entity = value;
                    if (value != null)
                    {
                        value.Tag.Add(this);
                        this._MaterialID = value.MaterialID;
                    }
                    else
                    {
                        this._MaterialID = default(int);
                    }
                    this.SendPropertyChanged("Material");
                }
            }
        }

        protected virtual void SendPropertyChanging()
        {
            this.PropertyChanging?.Invoke(this, emptyChangingEventArgs);
        }

        protected virtual void SendPropertyChanged(string propertyName)
        {
            this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        private void attach_TagInt(KT_TagInt entity)
        {
            this.SendPropertyChanging();
            entity.Tag = this;
        }

        private void detach_TagInt(KT_TagInt entity)
        {
            this.SendPropertyChanging();
            entity.Tag = null;
        }

        private void attach_TagNvarchar(KT_TagNvarchar entity)
        {
            this.SendPropertyChanging();
            entity.Tag = this;
        }

        private void detach_TagNvarchar(KT_TagNvarchar entity)
        {
            this.SendPropertyChanging();
            entity.Tag = null;
        }
    }

    [Table(Name = "dbo.KT_TagInt")]
    public partial class KT_TagInt : INotifyPropertyChanging, INotifyPropertyChanged
    {
        private static readonly PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(string.Empty);
        private int _TagIntID;
        private int _TagID;
        private int _TagIndex;
        private int _TagValue;
        private DateTime _CreateDate;
        private DateTime _UpdateDate;
        private EntityRef<KT_Tag> _Tag;

        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        public KT_TagInt()
        {
            this._Tag = default(EntityRef<KT_Tag>);
        }

        [Column(Storage = "_TagIntID", AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true)]
        public int TagIntID
        {
            get { return this._TagIntID; }
            set
            {
                if (this._TagIntID != value)
                {
                    this.SendPropertyChanging();
                    this._TagIntID = value;
                    this.SendPropertyChanged("TagIntID");
                }
            }
        }

        [Column(Storage = "_TagID", DbType = "Int NOT NULL")]
        public int TagID
        {
            get { return this._TagID; }
            set
            {
                if (this._TagID != value)
                {
                    if (this._Tag.HasLoadedOrAssignedValue)
                    {
                        throw new ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._TagID = value;
                    this.SendPropertyChanged("TagID");
                }
            }
        }

        [Column(Storage = "_TagIndex", DbType = "Int NOT NULL")]
        public int TagIndex
        {
            get { return this._TagIndex; }
            set
            {
                if (this._TagIndex != value)
                {
                    this.SendPropertyChanging();
                    this._TagIndex = value;
                    this.SendPropertyChanged("TagIndex");
                }
            }
        }

        [Column(Storage = "_TagValue", DbType = "Int NOT NULL")]
        public int TagValue
        {
            get { return this._TagValue; }
            set
            {
                if (this._TagValue != value)
                {
                    this.SendPropertyChanging();
                    this._TagValue = value;
                    this.SendPropertyChanged("TagValue");
                }
            }
        }

        [Column(Storage = "_CreateDate", DbType = "DateTime NOT NULL")]
        public DateTime CreateDate
        {
            get { return this._CreateDate; }
            set
            {
                if (this._CreateDate != value)
                {
                    this.SendPropertyChanging();
                    this._CreateDate = value;
                    this.SendPropertyChanged("CreateDate");
                }
            }
        }

        [Column(Storage = "_UpdateDate", DbType = "DateTime NOT NULL")]
        public DateTime UpdateDate
        {
            get { return this._UpdateDate; }
            set
            {
                if (this._UpdateDate != value)
                {
                    this.SendPropertyChanging();
                    this._UpdateDate = value;
                    this.SendPropertyChanged("UpdateDate");
                }
            }
        }

        [Association(Name = "KT_Tag_KT_TagInt_TagID", Storage = "_Tag", ThisKey = "TagID", OtherKey = "TagID", IsForeignKey = true)]
        public KT_Tag Tag
        {
            get { return this._Tag.Entity; }
            set
            {
                var previousValue = this._Tag.Entity;
                if (previousValue != value || !this._Tag.HasLoadedOrAssignedValue)
                {
                    this.SendPropertyChanging();
                    if (previousValue != null)
                    {
                        this._Tag.Entity = null;
                        previousValue.TagInt.Remove(this);
                    }
                    this._Tag.Entity = value;
                    if (value != null)
                    {
                        value.TagInt.Add(this);
                        this._TagID = value.TagID;
                    }
                    else
                    {
                        this._TagID = default(int);
                    }
                    this.SendPropertyChanged("Tag");
                }
            }
        }

        protected virtual void SendPropertyChanging()
        {
            this.PropertyChanging?.Invoke(this, emptyChangingEventArgs);
        }

        protected virtual void SendPropertyChanged(string propertyName)
        {
            this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }

    [Table(Name = "dbo.KT_TagNvarchar")]
    public partial class KT_TagNvarchar : INotifyPropertyChanging, INotifyPropertyChanged
    {
        private static readonly PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(string.Empty);
        private int _TagNvarcharID;
        private int _TagID;
        private int _TagIndex;
        private string _TagValue;
        private DateTime _CreateDate;
        private DateTime _UpdateDate;
        private EntityRef<KT_Tag> _Tag;

        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        public KT_TagNvarchar()
        {
            this._Tag = default(EntityRef<KT_Tag>);
        }

        [Column(Storage = "_TagNvarcharID", AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true)]
        public int TagNvarcharID
        {
            get { return this._TagNvarcharID; }
            set
            {
                if (this._TagNvarcharID != value)
                {
                    this.SendPropertyChanging();
                    this._TagNvarcharID = value;
                    this.SendPropertyChanged("TagNvarcharID");
                }
            }
        }

        [Column(Storage = "_TagID", DbType = "Int NOT NULL")]
        public int TagID
        {
            get { return this._TagID; }
            set
            {
                if (this._TagID != value)
                {
                    if (this._Tag.HasLoadedOrAssignedValue)
                    {
                        throw new ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._TagID = value;
                    this.SendPropertyChanged("TagID");
                }
            }
        }

        [Column(Storage = "_TagIndex", DbType = "Int NOT NULL")]
        public int TagIndex
        {
            get { return this._TagIndex; }
            set
            {
                if (this._TagIndex != value)
                {
                    this.SendPropertyChanging();
                    this._TagIndex = value;
                    this.SendPropertyChanged("TagIndex");
                }
            }
        }

        [Column(Storage = "_TagValue", DbType = "NVarChar(MAX)")]
        public string TagValue
        {
            get { return this._TagValue; }
            set
            {
                if (this._TagValue != value)
                {
                    this.SendPropertyChanging();
                    this._TagValue = value;
                    this.SendPropertyChanged("TagValue");
                }
            }
        }

        [Column(Storage = "_CreateDate", DbType = "DateTime NOT NULL")]
        public DateTime CreateDate
        {
            get { return this._CreateDate; }
            set
            {
                if (this._CreateDate != value)
                {
                    this.SendPropertyChanging();
                    this._CreateDate = value;
                    this.SendPropertyChanged("CreateDate");
                }
            }
        }

        [Column(Storage = "_UpdateDate", DbType = "DateTime NOT NULL")]
        public DateTime UpdateDate
        {
            get { return this._UpdateDate; }
            set
            {
                if (this._UpdateDate != value)
                {
                    this.SendPropertyChanging();
                    this._UpdateDate = value;
                    this.SendPropertyChanged("UpdateDate");
                }
            }
        }

        [Association(Name = "KT_Tag_KT_TagNvarchar_TagID", Storage = "_Tag", ThisKey = "TagID", OtherKey = "TagID", IsForeignKey = true)]
        public KT_Tag Tag
        {
            get { return this._Tag.Entity; }
            set
            {
                var previousValue = this._Tag.Entity;
                if (previousValue != value || !this._Tag.HasLoadedOrAssignedValue)
                {
                    this.SendPropertyChanging();
                    if (previousValue != null)
                    {
                        this._Tag.Entity = null;
                        previousValue.TagNvarchar.Remove(this);
                    }
                    this._Tag.Entity = value;
                    if (value != null)
                    {
                        value.TagNvarchar.Add(this);
                        this._TagID = value.TagID;
                    }
                    else
                    {
                        this._TagID = default(int);
                    }
                    this.SendPropertyChanged("Tag");
                }
            }
        }

        protected virtual void SendPropertyChanging()
        {
            this.PropertyChanging?.Invoke(this, emptyChangingEventArgs);
        }

        protected virtual void SendPropertyChanged(string propertyName)
        {
            this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }

    [Table(Name = "dbo.KT_Version")]
    public partial class KT_Version : INotifyPropertyChanging, INotifyPropertyChanged
    {
        private static readonly PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(string.Empty);
        private string _VersionStr;
        private DateTime _Timestamp;

        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        public KT_Version()
        {
        }

        [Column(Storage = "_VersionStr", DbType = "NVarChar(50) NOT NULL", IsPrimaryKey = true, CanBeNull = false)]
        public string VersionStr
        {
            get { return this._VersionStr; }
            set
            {
                if (this._VersionStr != value)
                {
                    this.SendPropertyChanging();
                    this._VersionStr = value;
                    this.SendPropertyChanged("VersionStr");
                }
            }
        }

        [Column(Storage = "_Timestamp", DbType = "DateTime NOT NULL")]
        public DateTime Timestamp
        {
            get { return this._Timestamp; }
            set
            {
                if (this._Timestamp != value)
                {
                    this.SendPropertyChanging();
                    this._Timestamp = value;
                    this.SendPropertyChanged("Timestamp");
                }
            }
        }

        protected virtual void SendPropertyChanging()
        {
            this.PropertyChanging?.Invoke(this, emptyChangingEventArgs);
        }

        protected virtual void SendPropertyChanged(string propertyName)
        {
            this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }

    [Table(Name = "dbo.KT_VideoInfo")]
    public partial class KT_VideoInfo : INotifyPropertyChanging, INotifyPropertyChanged
    {
        private static readonly PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(string.Empty);
        private int _VideoInfoID;
        private int _MediaID;
        private int _PixelDepth;
        private int _Width;
        private int _Height;
        private int _PixelAspectNumerator;
        private int _PixelAspectDenominator;
        private string _Format;
        private string _Codec;
        private int _FrameRateNumerator;
        private int _FrameRateDenominator;
        private byte _FieldOrder;
        private long _Length;
        private int? _TimeCode;
        private byte _Alpha;
        private byte? _DropFrame;
        private EntityRef<KT_Media> _Media;

        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        public KT_VideoInfo()
        {
            this._Media = default(EntityRef<KT_Media>);
        }

        [Column(Storage = "_VideoInfoID", AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true)]
        public int VideoInfoID
        {
            get { return this._VideoInfoID; }
            set
            {
                if (this._VideoInfoID != value)
                {
                    this.SendPropertyChanging();
                    this._VideoInfoID = value;
                    this.SendPropertyChanged("VideoInfoID");
                }
            }
        }

        [Column(Storage = "_MediaID", DbType = "Int NOT NULL")]
        public int MediaID
        {
            get { return this._MediaID; }
            set
            {
                if (this._MediaID != value)
                {
                    if (this._Media.HasLoadedOrAssignedValue)
                    {
                        throw new ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._MediaID = value;
                    this.SendPropertyChanged("MediaID");
                }
            }
        }

        [Column(Storage = "_PixelDepth", DbType = "Int NOT NULL")]
        public int PixelDepth
        {
            get { return this._PixelDepth; }
            set
            {
                if (this._PixelDepth != value)
                {
                    this.SendPropertyChanging();
                    this._PixelDepth = value;
                    this.SendPropertyChanged("PixelDepth");
                }
            }
        }

        [Column(Storage = "_Width", DbType = "Int NOT NULL")]
        public int Width
        {
            get { return this._Width; }
            set
            {
                if (this._Width != value)
                {
                    this.SendPropertyChanging();
                    this._Width = value;
                    this.SendPropertyChanged("Width");
                }
            }
        }

        [Column(Storage = "_Height", DbType = "Int NOT NULL")]
        public int Height
        {
            get { return this._Height; }
            set
            {
                if (this._Height != value)
                {
                    this.SendPropertyChanging();
                    this._Height = value;
                    this.SendPropertyChanged("Height");
                }
            }
        }

        [Column(Storage = "_PixelAspectNumerator", DbType = "Int NOT NULL")]
        public int PixelAspectNumerator
        {
            get { return this._PixelAspectNumerator; }
            set
            {
                if (this._PixelAspectNumerator != value)
                {
                    this.SendPropertyChanging();
                    this._PixelAspectNumerator = value;
                    this.SendPropertyChanged("PixelAspectNumerator");
                }
            }
        }

        [Column(Storage = "_PixelAspectDenominator", DbType = "Int NOT NULL")]
        public int PixelAspectDenominator
        {
            get { return this._PixelAspectDenominator; }
            set
            {
                if (this._PixelAspectDenominator != value)
                {
                    this.SendPropertyChanging();
                    this._PixelAspectDenominator = value;
                    this.SendPropertyChanged("PixelAspectDenominator");
                }
            }
        }

        [Column(Storage = "_Format", DbType = "NVarChar(50)")]
        public string Format
        {
            get { return this._Format; }
            set
            {
                if (this._Format != value)
                {
                    this.SendPropertyChanging();
                    this._Format = value;
                    this.SendPropertyChanged("Format");
                }
            }
        }

        [Column(Storage = "_Codec", DbType = "NVarChar(50)")]
        public string Codec
        {
            get { return this._Codec; }
            set
            {
                if (this._Codec != value)
                {
                    this.SendPropertyChanging();
                    this._Codec = value;
                    this.SendPropertyChanged("Codec");
                }
            }
        }

        [Column(Storage = "_FrameRateNumerator", DbType = "Int NOT NULL")]
        public int FrameRateNumerator
        {
            get { return this._FrameRateNumerator; }
            set
            {
                if (this._FrameRateNumerator != value)
                {
                    this.SendPropertyChanging();
                    this._FrameRateNumerator = value;
                    this.SendPropertyChanged("FrameRateNumerator");
                }
            }
        }

        [Column(Storage = "_FrameRateDenominator", DbType = "Int NOT NULL")]
        public int FrameRateDenominator
        {
            get { return this._FrameRateDenominator; }
            set
            {
                if (this._FrameRateDenominator != value)
                {
                    this.SendPropertyChanging();
                    this._FrameRateDenominator = value;
                    this.SendPropertyChanged("FrameRateDenominator");
                }
            }
        }

        [Column(Storage = "_FieldOrder", DbType = "TinyInt NOT NULL")]
        public byte FieldOrder
        {
            get { return this._FieldOrder; }
            set
            {
                if (this._FieldOrder != value)
                {
                    this.SendPropertyChanging();
                    this._FieldOrder = value;
                    this.SendPropertyChanged("FieldOrder");
                }
            }
        }

        [Column(Storage = "_Length", DbType = "BigInt NOT NULL")]
        public long Length
        {
            get { return this._Length; }
            set
            {
                if (this._Length != value)
                {
                    this.SendPropertyChanging();
                    this._Length = value;
                    this.SendPropertyChanged("Length");
                }
            }
        }

        [Column(Storage = "_TimeCode", DbType = "Int")]
        public int? TimeCode
        {
            get { return this._TimeCode; }
            set
            {
                if (this._TimeCode != value)
                {
                    this.SendPropertyChanging();
                    this._TimeCode = value;
                    this.SendPropertyChanged("TimeCode");
                }
            }
        }

        [Column(Storage = "_Alpha", DbType = "TinyInt NOT NULL")]
        public byte Alpha
        {
            get { return this._Alpha; }
            set
            {
                if (this._Alpha != value)
                {
                    this.SendPropertyChanging();
                    this._Alpha = value;
                    this.SendPropertyChanged("Alpha");
                }
            }
        }

        [Column(Storage = "_DropFrame", DbType = "TinyInt")]
        public byte? DropFrame
        {
            get { return this._DropFrame; }
            set
            {
                if (this._DropFrame != value)
                {
                    this.SendPropertyChanging();
                    this._DropFrame = value;
                    this.SendPropertyChanged("DropFrame");
                }
            }
        }

        [Association(Name = "KT_Media_KT_VideoInfo_MediaID", Storage = "_Media", ThisKey = "MediaID", OtherKey = "MediaID", IsForeignKey = true)]
        public KT_Media Media
        {
            get { return this._Media.Entity; }
            set
            {
                var previousValue = this._Media.Entity;
                if (previousValue != value || !this._Media.HasLoadedOrAssignedValue)
                {
                    this.SendPropertyChanging();
                    if (previousValue != null)
                    {
                        this._Media.Entity = null;
                        previousValue.VideoInfo = null;
                    }
                    this._Media.Entity = value;
                    if (value != null)
                    {
                        value.VideoInfo = this;
                        this._MediaID = value.MediaID;
                    }
                    else
                    {
                        this._MediaID = default(int);
                    }
                    this.SendPropertyChanged("Media");
                }
            }
        }

        protected virtual void SendPropertyChanging()
        {
            this.PropertyChanging?.Invoke(this, emptyChangingEventArgs);
        }

        protected virtual void SendPropertyChanged(string propertyName)
        {
            this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }

    [Table(Name = "dbo.KT_WatchFolder")]
    public partial class KT_WatchFolder : INotifyPropertyChanging, INotifyPropertyChanged
    {
        private static readonly PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(string.Empty);
        private int _WatchFolderID;
        private string _FolderName;
        private int _BinID;
        private byte _ValidFlag;
        private string _UserName;
        private string _Password;

        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        public KT_WatchFolder()
        {
        }

        [Column(Storage = "_WatchFolderID", AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true)]
        public int WatchFolderID
        {
            get { return this._WatchFolderID; }
            set
            {
                if (this._WatchFolderID != value)
                {
                    this.SendPropertyChanging();
                    this._WatchFolderID = value;
                    this.SendPropertyChanged("WatchFolderID");
                }
            }
        }

        [Column(Storage = "_FolderName", DbType = "NVarChar(MAX)")]
        public string FolderName
        {
            get { return this._FolderName; }
            set
            {
                if (this._FolderName != value)
                {
                    this.SendPropertyChanging();
                    this._FolderName = value;
                    this.SendPropertyChanged("FolderName");
                }
            }
        }

        [Column(Storage = "_BinID", DbType = "Int NOT NULL")]
        public int BinID
        {
            get { return this._BinID; }
            set
            {
                if (this._BinID != value)
                {
                    this.SendPropertyChanging();
                    this._BinID = value;
                    this.SendPropertyChanged("BinID");
                }
            }
        }

        [Column(Storage = "_ValidFlag", DbType = "TinyInt NOT NULL")]
        public byte ValidFlag
        {
            get { return this._ValidFlag; }
            set
            {
                if (this._ValidFlag != value)
                {
                    this.SendPropertyChanging();
                    this._ValidFlag = value;
                    this.SendPropertyChanged("ValidFlag");
                }
            }
        }

        [Column(Storage = "_UserName", DbType = "NVarChar(256)")]
        public string UserName
        {
            get { return this._UserName; }
            set
            {
                if (this._UserName != value)
                {
                    this.SendPropertyChanging();
                    this._UserName = value;
                    this.SendPropertyChanged("UserName");
                }
            }
        }

        [Column(Storage = "_Password", DbType = "NVarChar(256)")]
        public string Password
        {
            get { return this._Password; }
            set
            {
                if (this._Password != value)
                {
                    this.SendPropertyChanging();
                    this._Password = value;
                    this.SendPropertyChanged("Password");
                }
            }
        }

        protected virtual void SendPropertyChanging()
        {
            this.PropertyChanging?.Invoke(this, emptyChangingEventArgs);
        }

        protected virtual void SendPropertyChanged(string propertyName)
        {
            this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }

    [Table(Name = "dbo.KT_MarkerData")]
    public partial class KT_MarkerData : INotifyPropertyChanging, INotifyPropertyChanged
    {
        private static readonly PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(string.Empty);
        private int _MarkerDataID;
        private int? _ClipID;
        private int? _EventID;
        private byte _Type;
        private int _FrameRateNumerator;
        private int _FrameRateDenominator;
        private long _Position;
        private long? _Duration;
        private string _Comment;
        private EntityRef<KT_Event> _Event;
        private EntityRef<KT_Clip> _Clip;

        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        public KT_MarkerData()
        {
            this._Event = default(EntityRef<KT_Event>);
            this._Clip = default(EntityRef<KT_Clip>);
        }

        [Column(Storage = "_MarkerDataID", AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true)]
        public int MarkerDataID
        {
            get { return this._MarkerDataID; }
            set
            {
                if (this._MarkerDataID != value)
                {
                    this.SendPropertyChanging();
                    this._MarkerDataID = value;
                    this.SendPropertyChanged("MarkerDataID");
                }
            }
        }

        [Column(Storage = "_ClipID", DbType = "Int")]
        public int? ClipID
        {
            get { return this._ClipID; }
            set
            {
                if (this._ClipID != value)
                {
                    if (this._Clip.HasLoadedOrAssignedValue)
                    {
                        throw new ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._ClipID = value;
                    this.SendPropertyChanged("ClipID");
                }
            }
        }

        [Column(Storage = "_EventID", DbType = "Int")]
        public int? EventID
        {
            get { return this._EventID; }
            set
            {
                if (this._EventID != value)
                {
                    if (this._Event.HasLoadedOrAssignedValue)
                    {
                        throw new ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._EventID = value;
                    this.SendPropertyChanged("EventID");
                }
            }
        }

        [Column(Storage = "_Type", DbType = "TinyInt NOT NULL")]
        public byte Type
        {
            get { return this._Type; }
            set
            {
                if (this._Type != value)
                {
                    this.SendPropertyChanging();
                    this._Type = value;
                    this.SendPropertyChanged("Type");
                }
            }
        }

        [Column(Storage = "_FrameRateNumerator", DbType = "Int NOT NULL")]
        public int FrameRateNumerator
        {
            get { return this._FrameRateNumerator; }
            set
            {
                if (this._FrameRateNumerator != value)
                {
                    this.SendPropertyChanging();
                    this._FrameRateNumerator = value;
                    this.SendPropertyChanged("FrameRateNumerator");
                }
            }
        }

        [Column(Storage = "_FrameRateDenominator", DbType = "Int NOT NULL")]
        public int FrameRateDenominator
        {
            get { return this._FrameRateDenominator; }
            set
            {
                if (this._FrameRateDenominator != value)
                {
                    this.SendPropertyChanging();
                    this._FrameRateDenominator = value;
                    this.SendPropertyChanged("FrameRateDenominator");
                }
            }
        }

        [Column(Storage = "_Position", DbType = "BigInt NOT NULL")]
        public long Position
        {
            get { return this._Position; }
            set
            {
                if (this._Position != value)
                {
                    this.SendPropertyChanging();
                    this._Position = value;
                    this.SendPropertyChanged("Position");
                }
            }
        }

        [Column(Storage = "_Duration", DbType = "BigInt")]
        public long? Duration
        {
            get { return this._Duration; }
            set
            {
                if (this._Duration != value)
                {
                    this.SendPropertyChanging();
                    this._Duration = value;
                    this.SendPropertyChanged("Duration");
                }
            }
        }

        [Column(Storage = "_Comment", DbType = "NVarChar(MAX)")]
        public string Comment
        {
            get { return this._Comment; }
            set
            {
                if (this._Comment != value)
                {
                    this.SendPropertyChanging();
                    this._Comment = value;
                    this.SendPropertyChanged("Comment");
                }
            }
        }

        [Association(Name = "KT_Event_KT_MarkerData_EventID", Storage = "_Event", ThisKey = "EventID", OtherKey = "EventID", IsForeignKey = true)]
        public KT_Event Event
        {
            get { return this._Event.Entity; }
            set
            {
                var previousValue = this._Event.Entity;
                if (previousValue != value || !this._Event.HasLoadedOrAssignedValue)
                {
                    this.SendPropertyChanging();
                    if (previousValue != null)
                    {
                        this._Event.Entity = null;
                        previousValue.MarkerData.Remove(this);
                    }
                    this._Event.Entity = value;
                    if (value != null)
                    {
                        value.MarkerData.Add(this);
                        this._EventID = value.EventID;
                    }
                    else
                    {
                        this._EventID = default(int?);
                    }
                    this.SendPropertyChanged("Event");
                }
            }
        }

        [Association(Name = "KT_Clip_KT_MarkerData_ClipID", Storage = "_Clip", ThisKey = "ClipID", OtherKey = "ClipID", IsForeignKey = true)]
        public KT_Clip Clip
        {
            get { return this._Clip.Entity; }
            set
            {
                var previousValue = this._Clip.Entity;
                if (previousValue != value || !this._Clip.HasLoadedOrAssignedValue)
                {
                    this.SendPropertyChanging();
                    if (previousValue != null)
                    {
                        this._Clip.Entity = null;
                        previousValue.MarkerData.Remove(this);
                    }
                    this._Clip.Entity = value;
                    if (value != null)
                    {
                        value.MarkerData.Add(this);
                        this._ClipID = value.ClipID;
                    }
                    else
                    {
                        this._ClipID = default(int?);
                    }
                    this.SendPropertyChanged("Clip");
                }
            }
        }

        protected virtual void SendPropertyChanging()
        {
            this.PropertyChanging?.Invoke(this, emptyChangingEventArgs);
        }

        protected virtual void SendPropertyChanged(string propertyName)
        {
            this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }

    [Table(Name = "dbo.KT_TransferFile")]
    public partial class KT_TransferFile : INotifyPropertyChanging, INotifyPropertyChanged
    {
        private static readonly PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(string.Empty);
        private string _FolderPath;
        private string _FileName;
        private long _FileByteSize;
        private DateTime _FileCreateDate;
        private DateTime _FileUpdateDate;
        private string _ContainerFormat;
        private string _VideoFormat;
        private string _AudioFormat;
        private int _SourceType;

        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        public KT_TransferFile()
        {
        }

        [Column(Storage = "_FolderPath", DbType = "NVarChar(450) NOT NULL", IsPrimaryKey = true, CanBeNull = false)]
        public string FolderPath
        {
            get { return this._FolderPath; }
            set
            {
                if (this._FolderPath != value)
                {
                    this.SendPropertyChanging();
                    this._FolderPath = value;
                    this.SendPropertyChanged("FolderPath");
                }
            }
        }

        [Column(Storage = "_FileName", DbType = "NVarChar(260) NOT NULL", IsPrimaryKey = true, CanBeNull = false)]
        public string FileName
        {
            get { return this._FileName; }
            set
            {
                if (this._FileName != value)
                {
                    this.SendPropertyChanging();
                    this._FileName = value;
                    this.SendPropertyChanged("FileName");
                }
            }
        }

        [Column(Storage = "_FileByteSize", DbType = "BigInt NOT NULL")]
        public long FileByteSize
        {
            get { return this._FileByteSize; }
            set
            {
                if (this._FileByteSize != value)
                {
                    this.SendPropertyChanging();
                    this._FileByteSize = value;
                    this.SendPropertyChanged("FileByteSize");
                }
            }
        }

        [Column(Storage = "_FileCreateDate", DbType = "DateTime NOT NULL")]
        public DateTime FileCreateDate
        {
            get { return this._FileCreateDate; }
            set
            {
                if (this._FileCreateDate != value)
                {
                    this.SendPropertyChanging();
                    this._FileCreateDate = value;
                    this.SendPropertyChanged("FileCreateDate");
                }
            }
        }

        [Column(Storage = "_FileUpdateDate", DbType = "DateTime NOT NULL")]
        public DateTime FileUpdateDate
        {
            get { return this._FileUpdateDate; }
            set
            {
                if (this._FileUpdateDate != value)
                {
                    this.SendPropertyChanging();
                    this._FileUpdateDate = value;
                    this.SendPropertyChanged("FileUpdateDate");
                }
            }
        }

        [Column(Storage = "_ContainerFormat", DbType = "NVarChar(50)")]
        public string ContainerFormat
        {
            get { return this._ContainerFormat; }
            set
            {
                if (this._ContainerFormat != value)
                {
                    this.SendPropertyChanging();
                    this._ContainerFormat = value;
                    this.SendPropertyChanged("ContainerFormat");
                }
            }
        }

        [Column(Storage = "_VideoFormat", DbType = "NVarChar(50)")]
        public string VideoFormat
        {
            get { return this._VideoFormat; }
            set
            {
                if (this._VideoFormat != value)
                {
                    this.SendPropertyChanging();
                    this._VideoFormat = value;
                    this.SendPropertyChanged("VideoFormat");
                }
            }
        }

        [Column(Storage = "_AudioFormat", DbType = "NVarChar(50)")]
        public string AudioFormat
        {
            get { return this._AudioFormat; }
            set
            {
                if (this._AudioFormat != value)
                {
                    this.SendPropertyChanging();
                    this._AudioFormat = value;
                    this.SendPropertyChanged("AudioFormat");
                }
            }
        }

        [Column(Storage = "_SourceType", DbType = "Int NOT NULL")]
        public int SourceType
        {
            get { return this._SourceType; }
            set
            {
                if (this._SourceType != value)
                {
                    this.SendPropertyChanging();
                    this._SourceType = value;
                    this.SendPropertyChanged("SourceType");
                }
            }
        }

        protected virtual void SendPropertyChanging()
        {
            this.PropertyChanging?.Invoke(this, emptyChangingEventArgs);
        }

        protected virtual void SendPropertyChanged(string propertyName)
        {
            this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
