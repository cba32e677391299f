// Stand-in for the native codec module behind ContentsMedia (Cytaria.Contents2.NativeModule: the
// importer plug-in loader, the ATL importer/codec interfaces, the pix map and the AVI file writer).
// The native plug-ins are not available here. This module reads uncompressed AVI through its RIFF
// layout and still images through System.Drawing, writes uncompressed AVI, and refuses every other
// file as "unsupported", as the native loader does for a file no plug-in accepts.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace Cytaria.Contents2.NativeModule
{
    public enum CtsColorSpace
    {
        Unknown = 0,
        Bt601Limited,
        Bt601Full,
        Bt709Limited,
        Bt709Full
    }

    public enum tagCtsPlugInSequenceColorRangeType
    {
        kCtsPlugInSequenceColorRangeAuto = 0,
        kCtsPlugInSequenceColorRangeLimited,
        kCtsPlugInSequenceColorRangeFull
    }

    public enum tagCtsCoreNativeColorSpaceType
    {
        kCoreNativeColorSpaceUnknown = -1,
        kCoreNativeColorSpaceRgb = 0,
        kCoreNativeColorSpaceYuv = 1
    }

    public enum tagCtsCoreMediaPropertyType
    {
        kCoreMediaPropertyAuto = 0,
        kCoreMediaPropertyDecoder,
        kCoreMediaPropertyEncoder
    }

    public enum tagCtsMetaDataId
    {
        kIDMetaData_NativeColorSpace = 1,
        kIDMetaData_CanOverrideColorSpace,
        kIDMetaData_CanOverrideColorRange
    }

    /// <summary>One metadata entry: the id comes first, then the value the importer fills in.</summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct tagCtsMetaData
    {
        public tagCtsMetaDataId Id;
        public int Int32Value;
    }

    /// <summary>Native allocation of the module's structs and handles to their managed halves.</summary>
    internal static unsafe class Native
    {
        internal static T* Allocate<T>() where T : unmanaged
        {
            var p = (T*)Marshal.AllocHGlobal(sizeof(T));
            *p = default(T);
            return p;
        }

        internal static void Free<T>(ref T* p) where T : unmanaged
        {
            if (p != null)
            {
                Marshal.FreeHGlobal((IntPtr)p);
                p = null;
            }
        }

        internal static IntPtr Hold(object target)
        {
            return GCHandle.ToIntPtr(GCHandle.Alloc(target));
        }

        internal static T Get<T>(IntPtr handle) where T : class
        {
            return handle == IntPtr.Zero ? null : (T)GCHandle.FromIntPtr(handle).Target;
        }

        internal static void Drop(ref IntPtr handle)
        {
            if (handle != IntPtr.Zero)
            {
                GCHandle.FromIntPtr(handle).Free();
                handle = IntPtr.Zero;
            }
        }
    }

    /// <summary>Finds the importer plug-ins and hands out importers.</summary>
    public unsafe struct ContentsImporterLoader
    {
        private IntPtr plugIns_;

        public static ContentsImporterLoader* Create()
        {
            var loader = Native.Allocate<ContentsImporterLoader>();
            loader->plugIns_ = Native.Hold(new List<ImporterPlugIn> { new AviImporter(), new StillImageImporter() });
            return loader;
        }

        public static void Destroy(ref ContentsImporterLoader* loader)
        {
            if (loader != null)
            {
                Native.Drop(ref loader->plugIns_);
                Native.Free(ref loader);
            }
        }

        internal List<ImporterPlugIn> PlugIns
        {
            get { return Native.Get<List<ImporterPlugIn>>(this.plugIns_); }
        }

        /// <summary>The extensions of every plug-in, with the leading dot, in lower case.</summary>
        public List<string> GetSupportExtensions()
        {
            var extensions = new List<string>();
            foreach (var plugIn in this.PlugIns)
            {
                extensions.AddRange(plugIn.Extensions);
            }

            return extensions;
        }
    }

    public static unsafe class WContentsImporter
    {
        public static ATL.IContentsImporter* Create(ContentsImporterLoader* loader)
        {
            var importer = Native.Allocate<ATL.IContentsImporter>();
            importer->loader_ = loader;
            return importer;
        }

        public static void Destroy(ref ATL.IContentsImporter* importer)
        {
            if (importer != null)
            {
                importer->Close();
                Native.Free(ref importer);
            }
        }
    }

    public static unsafe class WVideoInfo
    {
        public static ATL.IVideoInfo* Create()
        {
            return Native.Allocate<ATL.IVideoInfo>();
        }

        public static void Destroy(ref ATL.IVideoInfo* info)
        {
            Native.Free(ref info);
        }
    }

    public static unsafe class WAudioInfo
    {
        public static ATL.IAudioInfo* Create()
        {
            return Native.Allocate<ATL.IAudioInfo>();
        }

        public static void Destroy(ref ATL.IAudioInfo* info)
        {
            Native.Free(ref info);
        }
    }

    public static unsafe class PVideoInfo
    {
        public static bool IsEnable(ATL.IVideoInfo* info)
        {
            return info != null && info->IsEnable != 0;
        }
    }

    public static unsafe class PAudioInfo
    {
        public static bool IsEnable(ATL.IAudioInfo* info)
        {
            return info != null && info->IsEnable != 0;
        }
    }

    public static unsafe class ONativeUtils
    {
        /// <summary>The folder the importer plug-ins are loaded from.</summary>
        internal static string NativeImporterPath = string.Empty;

        public static ATL.IPixMap* CreatePixMap()
        {
            return Native.Allocate<ATL.IPixMap>();
        }

        public static void Destroy(ref ATL.IPixMap* pixMap)
        {
            Native.Free(ref pixMap);
        }

        public static void SetNativeImporterPath(ATL.IPixMap* pixMap, string path)
        {
            NativeImporterPath = path ?? string.Empty;
        }

        /// <summary>A 32-bit BGRA picture of the given size, cleared to transparent black.</summary>
        public static ATL.IDPizPix* CreatePix(int width, int height)
        {
            var pix = Native.Allocate<ATL.IDPizPix>();
            pix->Width = width;
            pix->Height = height;
            pix->Stride = width * 4;
            pix->Bits = Marshal.AllocHGlobal(pix->Stride * height);
            var bits = (uint*)pix->Bits;
            for (var i = 0; i < width * height; i++)
            {
                bits[i] = 0;
            }

            return pix;
        }

        public static void Destroy(ref ATL.IDPizPix* pix)
        {
            if (pix != null)
            {
                Marshal.FreeHGlobal(pix->Bits);
                Native.Free(ref pix);
            }
        }
    }

    public static unsafe class CodecManager
    {
        public static ATL.ICodecManager* Create()
        {
            return Native.Allocate<ATL.ICodecManager>();
        }

        public static void Destroy(ref ATL.ICodecManager* manager)
        {
            Native.Free(ref manager);
        }
    }

    public static unsafe class PCodec
    {
        /// <summary>Drops one reference; the codec is freed with its last one.</summary>
        public static void Release(ATL.ICodec* codec)
        {
            if (codec != null && --codec->RefCount == 0)
            {
                Native.Free(ref codec);
            }
        }
    }

    /// <summary>Colour space converter of the pix utilities; frames here are all 32-bit BGRA.</summary>
    public unsafe struct PColorSpaceConverter
    {
        public CtsColorSpace Source;
        public CtsColorSpace Target;

        public static PColorSpaceConverter* Create()
        {
            return Native.Allocate<PColorSpaceConverter>();
        }

        public static void Destroy(ref PColorSpaceConverter* converter)
        {
            Native.Free(ref converter);
        }
    }

    /// <summary>Writes one AVI file: uncompressed video frames and PCM audio.</summary>
    public unsafe struct FileWriter
    {
        private IntPtr file_;

        public static FileWriter* Create(string path, ATL.ICodec* codec, ATL.IAudioInfo* audio)
        {
            var writer = Native.Allocate<FileWriter>();
            writer->file_ = Native.Hold(new AviFile.Writer(path, codec->Width, codec->Height, codec->BitCount,
                codec->RateN, codec->RateD, PAudioInfo.IsEnable(audio) ? *audio : default(ATL.IAudioInfo)));
            return writer;
        }

        public static void Destroy(ref FileWriter* writer)
        {
            if (writer != null)
            {
                writer->Close();
                Native.Drop(ref writer->file_);
                Native.Free(ref writer);
            }
        }

        public void WriteVideo(byte[] frame)
        {
            Native.Get<AviFile.Writer>(this.file_).WriteVideo(frame);
        }

        public void WriteAudio(byte[] samples, int length)
        {
            Native.Get<AviFile.Writer>(this.file_).WriteAudio(samples, length);
        }

        public void Close()
        {
            var file = Native.Get<AviFile.Writer>(this.file_);
            if (file != null)
            {
                file.Close();
            }
        }
    }
}

namespace Cytaria.Contents2.NativeModule.ATL
{
    [StructLayout(LayoutKind.Sequential)]
    public struct IVideoInfo
    {
        public int IsEnable;
        public int Width;
        public int Height;
        public int RateN;
        public int RateD;
        public long Length;
        public uint FourCC;
        public int PixelDepth;
        public int HasAlpha;
        public int AspectN;
        public int AspectD;
        /// <summary>0 unknown, 1 upper field first, 2 lower field first, 3 progressive.</summary>
        public int FieldOrder;

        /// <summary>The codec as its four characters, for example "DIB " for uncompressed frames.</summary>
        public string Codec
        {
            get { return AviFile.FourCCToString(this.FourCC); }
        }

        public void Reset()
        {
            this = default(IVideoInfo);
        }
    }

    [StructLayout(LayoutKind.Sequential)]
    public struct IAudioInfo
    {
        public int IsEnable;
        public int FormatTag;
        public int Channels;
        public int SamplesPerSec;
        public int BitsPerSample;
        public long TotalSamples;

        public int BlockAlign
        {
            get { return this.Channels * this.BitsPerSample / 8; }
        }

        public void Reset()
        {
            this = default(IAudioInfo);
        }
    }

    /// <summary>A decoded picture: 32-bit BGRA, top row first.</summary>
    public struct IDPizPix
    {
        public int Width;
        public int Height;
        public int Stride;
        public IntPtr Bits;
    }

    /// <summary>Scales pictures between sizes.</summary>
    public unsafe struct IPixMap
    {
        private int reserved_;

        /// <summary>Fills dst with src scaled to dst's size (nearest pixel).</summary>
        public bool Scale(IDPizPix* src, IDPizPix* dst)
        {
            if (src == null || dst == null || src->Width <= 0 || src->Height <= 0)
            {
                return false;
            }

            for (var y = 0; y < dst->Height; y++)
            {
                var sy = (int)((long)y * src->Height / dst->Height);
                var srow = (uint*)((byte*)src->Bits + (long)sy * src->Stride);
                var drow = (uint*)((byte*)dst->Bits + (long)y * dst->Stride);
                for (var x = 0; x < dst->Width; x++)
                {
                    drow[x] = srow[(int)((long)x * src->Width / dst->Width)];
                }
            }

            return true;
        }

        /// <summary>Fills dst (same size as src) with the alpha channel of src as an opaque grey picture.</summary>
        public bool AlphaToKey(IDPizPix* src, IDPizPix* dst)
        {
            if (src == null || dst == null || src->Width != dst->Width || src->Height != dst->Height)
            {
                return false;
            }

            for (var y = 0; y < src->Height; y++)
            {
                var srow = (byte*)src->Bits + (long)y * src->Stride;
                var drow = (byte*)dst->Bits + (long)y * dst->Stride;
                for (var x = 0; x < src->Width * 4; x += 4)
                {
                    drow[x] = drow[x + 1] = drow[x + 2] = srow[x + 3];
                    drow[x + 3] = 255;
                }
            }

            return true;
        }
    }

    /// <summary>One open media file, read through the plug-in that accepted it.</summary>
    public unsafe struct IContentsImporter
    {
        internal ContentsImporterLoader* loader_;
        private IntPtr session_;

        private ImporterSession Session
        {
            get { return Native.Get<ImporterSession>(this.session_); }
        }

        /// <summary>Opens the file with the first plug-in that accepts it and fills in the infos.</summary>
        public bool Open(string path, IVideoInfo* video, IAudioInfo* audio, out string message)
        {
            this.Close();
            message = "unsupported";
            foreach (var plugIn in this.loader_->PlugIns)
            {
                if (!plugIn.Accepts(path))
                {
                    continue;
                }

                var session = plugIn.Open(path, out message);
                if (session == null)
                {
                    return false;
                }

                *video = session.Video;
                *audio = session.Audio;
                this.session_ = Native.Hold(session);
                return true;
            }

            return false;
        }

        public void Close()
        {
            var session = this.Session;
            if (session != null)
            {
                session.Dispose();
                Native.Drop(ref this.session_);
            }
        }

        public string ContainerFormat
        {
            get { return this.Session == null ? string.Empty : this.Session.ContainerFormat; }
        }

        public string ModuleName
        {
            get { return this.Session == null ? string.Empty : this.Session.ModuleName; }
        }

        /// <summary>The name of the video coding, as shown to the user.</summary>
        public string VideoFormat
        {
            get { return this.Session == null ? string.Empty : this.Session.VideoFormat; }
        }

        /// <summary>The name of the audio coding; empty without audio.</summary>
        public string AudioFormat
        {
            get { return this.Session == null || this.Session.Audio.IsEnable == 0 ? string.Empty : "PCM"; }
        }

        public bool GetMetaData(tagCtsMetaData* metaData)
        {
            if (this.Session == null)
            {
                return false;
            }

            switch (metaData->Id)
            {
                case tagCtsMetaDataId.kIDMetaData_NativeColorSpace:
                    metaData->Int32Value = (int)tagCtsCoreNativeColorSpaceType.kCoreNativeColorSpaceRgb;
                    return true;
                case tagCtsMetaDataId.kIDMetaData_CanOverrideColorSpace:
                case tagCtsMetaDataId.kIDMetaData_CanOverrideColorRange:
                    metaData->Int32Value = 0;
                    return true;
            }

            return false;
        }

        /// <summary>Decodes frame number <paramref name="frame"/> into pix, which has the video's size.</summary>
        public bool ReadVideo(long frame, IDPizPix* pix)
        {
            return this.Session != null && this.Session.ReadVideo(frame, pix);
        }

        /// <summary>Reads count PCM samples from sample number start into buffer; returns the bytes read.</summary>
        public int ReadAudio(long start, int count, byte[] buffer)
        {
            return this.Session == null ? 0 : this.Session.ReadAudio(start, count, buffer);
        }
    }

    public unsafe struct ICodecManager
    {
        private int reserved_;

        public ICodec* CreateCodec()
        {
            var codec = Native.Allocate<ICodec>();
            codec->RefCount = 1;
            return codec;
        }
    }

    /// <summary>
    /// The encoder. No compressor is available here, so frames are stored uncompressed (BI_RGB, 24
    /// bits, or 32 bits with the alpha channel); quality and size limit are kept but change nothing.
    /// </summary>
    public unsafe struct ICodec
    {
        public int RefCount;
        public int Width;
        public int Height;
        public int RateN;
        public int RateD;
        public int BitCount;
        public int Quality;
        public int MaxSizePercent;

        public bool Setup(int width, int height, int rateN, int rateD, int quality, int maxSizePercent, bool hasAlpha)
        {
            if (width <= 0 || height <= 0 || rateN <= 0 || rateD <= 0)
            {
                return false;
            }

            this.Width = width;
            this.Height = height;
            this.RateN = rateN;
            this.RateD = rateD;
            this.BitCount = hasAlpha ? 32 : 24;
            this.Quality = quality;
            this.MaxSizePercent = maxSizePercent;
            return true;
        }

        /// <summary>One frame in the AVI's DIB layout: bottom row first, rows padded to 4 bytes.</summary>
        public byte[] Encode(IDPizPix* pix)
        {
            var bytes = this.BitCount / 8;
            var stride = (this.Width * bytes + 3) & ~3;
            var frame = new byte[stride * this.Height];
            for (var y = 0; y < this.Height; y++)
            {
                var src = (byte*)pix->Bits + (long)y * pix->Stride;
                var dst = (this.Height - 1 - y) * stride;
                for (var x = 0; x < this.Width; x++, src += 4, dst += bytes)
                {
                    for (var i = 0; i < bytes; i++)
                    {
                        frame[dst + i] = src[i];
                    }
                }
            }

            return frame;
        }
    }
}
