/*
 * Wraps a native contents importer and its video and audio information objects. It sits alongside
 * a native loader and pixel map held in static fields that every Media instance shares. Each
 * instance owns its importer and info pointers. A static reference count, decremented once per
 * instance on disposal, decides when the shared objects are torn down. Color-space queries combine
 * metadata flags with a stored alternate color space, and frame requests go to a newly built
 * HqAviConverter.
 */
using System;
using System.Threading;
using System.Runtime.InteropServices;
using Cytaria.Contents2.NativeModule;

namespace ContentsMedia
{
    public partial class Media : ComReport, IDisposable
    {
        /// <summary>Destructor.</summary>
        ~Media()
        {
            Dispose(false);
        }

        private int timeCode_;
        private bool timeCodeFlag_;
        private bool disposed_ = false;

        /// <summary>
        /// Per-instance native objects: Close only resets them, and only ReleaseResources destroys
        /// them.
        /// </summary>
        protected unsafe Cytaria.Contents2.NativeModule.ATL.IVideoInfo* videoInfo_ = null;
        protected unsafe Cytaria.Contents2.NativeModule.ATL.IAudioInfo* audioInfo_ = null;
        protected unsafe Cytaria.Contents2.NativeModule.ATL.IContentsImporter* importer_ = null;
        protected bool isOpened_ = false;
        protected string filename_ = string.Empty;

        /// <summary>
        /// These four fields are static, so every Media in the process shares one loader, one pixel
        /// map, one initialized flag and one reference count; IsInitialized and PixMap report this
        /// shared state, not the instance's own.
        /// </summary>
        protected static bool Initialized = false;
        protected static unsafe ContentsImporterLoader* Loader = null;
        protected static long ReferenceCount = 0;
        protected static unsafe Cytaria.Contents2.NativeModule.ATL.IPixMap* pixMap_ = null;
        
        protected tagCtsPlugInSequenceColorRangeType systemColorRange_;
        protected CtsColorSpace altColorSpace_;

        /// <summary>参照カウンタを加算する</summary>
        protected void Add()
        {
            Interlocked.Increment(ref ReferenceCount);
        }
        /// <summary>参照カウンタを減算する</summary>
        protected unsafe void Release()
        {
            // Interlocked keeps the count consistent when instances are disposed or finalized on
            // different threads; only the call that brings it to exactly zero tears down the
            // shared objects.
            long referenceCount = Interlocked.Decrement(ref ReferenceCount);

            if (referenceCount == 0)
            {
                // The importer path on the shared pixel map is cleared before the map itself is
                // destroyed.
                ONativeUtils.SetNativeImporterPath(pixMap_, string.Empty);

                if (pixMap_ != null)
                    ONativeUtils.Destroy(ref pixMap_);
                if (Loader != null)
                    ContentsImporterLoader.Destroy(ref Loader);

                // Resetting the shared flag makes IsInitialized read false afterwards on any
                // Media.
                Initialized = false;
            }
        }
        /// <summary>Releases unmanaged resources and performs other cleanup operations before the Media is reclaimed by garbage collection.</summary>
        unsafe protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // Both the Dispose path and the finalizer path end in ReleaseResources; the disposing
            // flag only chooses the route.
            if (disposing)
            {
                this.DisposeManaged();
            }
            else
            {
                this.ReleaseResources();
            }
        }

        private void DisposeManaged()
        {
            this.ReleaseResources();
        }

        private unsafe void ReleaseResources()
        {
            // The guard makes teardown run once per instance, so calling Dispose twice cannot
            // decrement the shared reference count twice.
            if (this.disposed_)
                return;
            this.disposed_ = true;

            // Closing first resets the importer and info objects while their pointers are still
            // valid, before they are destroyed below.
            Close();

            if (this.importer_ != null)
                WContentsImporter.Destroy(ref this.importer_);

            if (this.videoInfo_ != null)
                WVideoInfo.Destroy(ref this.videoInfo_);

            if (this.audioInfo_ != null)
                WAudioInfo.Destroy(ref this.audioInfo_);

            // The shared reference is dropped last, after this instance's own native objects are
            // gone.
            Release();
        }
        /// <summary>Releases all resources used by the Media.</summary>
        public override sealed void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>Gets the importer of the Media.</summary>
        internal unsafe Cytaria.Contents2.NativeModule.ATL.IContentsImporter* Importer
        {
            get
            {
                return this.importer_;
            }
        }

        /// <summary>Gets the Pix of the Media.</summary>
        internal unsafe Cytaria.Contents2.NativeModule.ATL.IPixMap* PixMap
        {
            get
            {
                return pixMap_;
            }
        }
        /// <summary>Gets a value indicating whether the Media has been initialized.</summary>
        public bool IsInitialized
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return Initialized;
            }
        }
        /// <summary>Gets a value indicating whether the Media has been opened.</summary>
        public bool IsOpened
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return this.isOpened_;
            }
        }
        /// <summary>Gets the FileName of the Media.</summary>
        public string FileName
        {
            get
            {
                return this.filename_;
            }
        }
        /// <summary>Gets a value indicating whether the Media has video.</summary>
        public unsafe bool HasVideo
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return PVideoInfo.IsEnable(this.videoInfo_);
            }
        }
        /// <summary>Gets a value indicating whether the Media has audio.</summary>
        public unsafe bool HasAudio
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return PAudioInfo.IsEnable(this.audioInfo_);
            }
        }
        /// <summary>Gets the NativeColorSpace of the Media.</summary>
        protected tagCtsCoreNativeColorSpaceType GetNativeColorSpace()
        {
            return (tagCtsCoreNativeColorSpaceType)GetMetaData_Int32(tagCtsMetaDataId.kIDMetaData_NativeColorSpace, -1);
        }
        /// <summary>情報を取得する</summary>
        /// <param name="id">取得するMetaDataのID</param>
        /// <param name="metaData">格納先</param>
        [return: MarshalAs(UnmanagedType.U1)]
        unsafe protected bool GetMetaData(tagCtsMetaDataId id, tagCtsMetaData* metaData)
        {
            *(int*)metaData = (int)id;
            // The id is written into the first 32-bit field of the caller's struct, so the
            // single-argument overload receives the requested id inside the same struct it fills.
            return this.GetMetaData(metaData);
        }
        /// <summary>CanOverrideColorSpaceを取得する</summary>
        [return: MarshalAs(UnmanagedType.U1)]
        protected bool CanOverrideColorSpace()
        {
            // Only a metadata value of exactly 1 counts as permission; any other value gives
            // false.
            return ((GetMetaData_Int32(tagCtsMetaDataId.kIDMetaData_CanOverrideColorSpace, 0) == 1) ? true : false);
        }
        /// <summary>CanOverrideColorRangeを取得する</summary>
        [return: MarshalAs(UnmanagedType.U1)]
        protected bool CanOverrideColorRange()
        {
            return ((GetMetaData_Int32(tagCtsMetaDataId.kIDMetaData_CanOverrideColorRange, 0) == 1) ? true : false);
        }
        /// <summary>自動変換の色域を設定する</summary>
        protected void SetSystemColorRange(tagCtsPlugInSequenceColorRangeType type)
        {
            this.systemColorRange_ = type;
        }
        
        /// <summary>Gets the ColorSpace of the Media.</summary>
        /// <param name="type">CtsColorSpaceの種類</param>
        internal CtsColorSpace GetColorSpace(tagCtsCoreMediaPropertyType type)
        {
            // The default is computed up front because every branch except the encoder case can
            // fall back to it.
            CtsColorSpace superDefault = GetSuperDefaultColorSpace();
            CtsColorSpace altEncoderColorSpace = CtsColorSpace.Unknown;

            switch (type)
            {
            case tagCtsCoreMediaPropertyType.kCoreMediaPropertyDecoder:
                altEncoderColorSpace = superDefault;
                break;
            case tagCtsCoreMediaPropertyType.kCoreMediaPropertyEncoder:
                // The encoder case returns the stored alternate as it is, even when it is Unknown.
                return this.altColorSpace_;
            case tagCtsCoreMediaPropertyType.kCoreMediaPropertyAuto:
                // In auto mode, an Unknown alternate means no override is set, so the default is
                // used.
                if (this.altColorSpace_ == CtsColorSpace.Unknown)
                {
                    //デフォルトを採用
                    altEncoderColorSpace = superDefault;
                }
                else if (this.CanOverrideColorSpace())
                {
                    // If the color space can be overridden and the range can too, the alternate is
                    // taken whole. Otherwise the primaries come from the alternate (Bt709, or else
                    // Bt601) and the range comes from the default. For example, a Bt709Limited
                    // default with a Bt601Full alternate gives Bt601Limited.
                    if (this.CanOverrideColorRange())
                    {
                        altEncoderColorSpace = this.altColorSpace_;
                    }
                    else
                    {
                        if (CtsColorSpace_IsLimitedRange(superDefault))
                        {
                            if (CtsColorSpace_IsBt709(this.altColorSpace_))
                            {
                                altEncoderColorSpace = CtsColorSpace.Bt709Limited;
                            }
                            else
                            {
                                altEncoderColorSpace = CtsColorSpace.Bt601Limited;
                            }
                        }
                        else
                        {
                            if (CtsColorSpace_IsBt709(this.altColorSpace_))
                            {
                                altEncoderColorSpace = CtsColorSpace.Bt709Full;
                            }
                            else
                            {
                                altEncoderColorSpace = CtsColorSpace.Bt601Full;
                            }
                        }
                    }
                }
                else if (this.CanOverrideColorRange())
                {
                    // If only the range can be overridden, the primaries come from the default and
                    // the range from the alternate. For example, a Bt709Limited default with a
                    // Bt601Full alternate passes the Bt709 test on the default and fails the
                    // limited test on the alternate, giving Bt709Full.
                    if (CtsColorSpace_IsBt709(superDefault))
                    {
                        if (CtsColorSpace_IsLimitedRange(this.altColorSpace_))
                        {
                            altEncoderColorSpace = CtsColorSpace.Bt709Limited;
                        }
                        else
                        {
                            altEncoderColorSpace = CtsColorSpace.Bt709Full;
                        }
                    }
                    else
                    {
                        if (CtsColorSpace_IsLimitedRange(this.altColorSpace_))
                        {
                            altEncoderColorSpace = CtsColorSpace.Bt601Limited;
                        }
                        else
                        {
                            altEncoderColorSpace = CtsColorSpace.Bt601Full;
                        }
                    }
                }
                else
                {
                    //デフォルトを採用
                    altEncoderColorSpace = superDefault;
                }
                break;
            // Property types not listed above fall back to the default, the same as the decoder
            // case.
            default:
                //デフォルトを採用
                altEncoderColorSpace = superDefault;
                break;
            }

            return altEncoderColorSpace;
        }

        /// <summary>Gets the Frame of the Media.</summary>
        [return: MarshalAs(UnmanagedType.U1)]
        internal unsafe bool GetFrame(int frame, Cytaria.Contents2.NativeModule.ATL.IDPizPix* decodedPix)
        {
            Converter converter = null;
            // Each call builds a new converter over this media and passes the frame request to it;
            // no converter is kept between calls.
            converter = this.GetConverter();
            if (converter == null)
            {
                this.SetReportIsTrue("converter == nullptr");
                return false;
            }

            return converter.GetFrame(frame, decodedPix);
        }

        /// <summary>Closes the Media.</summary>
        unsafe public void Close()
        {
            // The importer is only closed and the info objects only reset; they stay allocated, so
            // ReleaseResources can still destroy them afterward.
            if (this.importer_ != null)
                this.importer_->Close();

            if (this.videoInfo_ != null)
                this.videoInfo_->Reset();

            if (this.audioInfo_ != null)
                this.audioInfo_->Reset();

            // Clearing the name and flag makes FileName empty and IsOpened false once closed.
            this.filename_ = string.Empty;

            this.isOpened_ = false;
        }

        /// <summary>converterを取得する</summary>
        public Converter GetConverter()
        {
            // Builds a converter with no profile; the overload below passes a profile to the
            // HqAviConverter constructor.
            return new HqAviConverter(this);
        }

        public Converter GetConverter(Cytaria.Contents.Common.HqAviProfile profile)
        {
            return new HqAviConverter(this, profile);
        }
    }
}
