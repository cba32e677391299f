// Part of the native codec stand-in (see NativeModule.cs): the RIFF layout of an AVI file, read and
// written. Reads the header list (avih, strh, strf), the frame and audio chunks of the movi list;
// writes one uncompressed video stream, an optional PCM audio stream and the idx1 index.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace Cytaria.Contents2.NativeModule
{
    internal static class AviFile
    {
        internal const uint BI_RGB = 0;
        internal const int WAVE_FORMAT_PCM = 1;

        internal static string FourCCToString(uint value)
        {
            if (value == 0)
            {
                return string.Empty;
            }

            return new string(new[] { (char)(value & 0xff), (char)((value >> 8) & 0xff), (char)((value >> 16) & 0xff), (char)(value >> 24) });
        }

        internal sealed class Chunk
        {
            internal long Offset;
            internal int Size;
        }

        internal sealed class Reader : IDisposable
        {
            private readonly FileStream stream_;
            private readonly BinaryReader reader_;
            private int streamCount_;
            private int videoStream_ = -1;
            private int audioStream_ = -1;

            internal uint Handler;
            internal uint Compression;
            internal int Width;
            internal int Height;
            internal int BitCount;
            internal int RateN;
            internal int RateD;
            internal int FormatTag;
            internal int Channels;
            internal int SamplesPerSec;
            internal int BitsPerSample;
            internal int BlockAlign;
            internal readonly List<Chunk> Frames = new List<Chunk>();
            internal readonly List<Chunk> AudioChunks = new List<Chunk>();
            internal long AudioBytes;

            internal Reader(string path)
            {
                this.stream_ = new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
                this.reader_ = new BinaryReader(this.stream_);
                try
                {
                    if (this.ReadId() != "RIFF")
                    {
                        throw new InvalidDataException("not a RIFF file");
                    }

                    var size = this.reader_.ReadUInt32();
                    if (this.ReadId() != "AVI ")
                    {
                        throw new InvalidDataException("not an AVI file");
                    }

                    // Only the first RIFF chunk is walked, clipped to the file length. An OpenDML
                    // file goes on in further 'RIFF AVIX' chunks after this one, and frames in
                    // those are not listed here.
                    this.ReadList(Math.Min(this.stream_.Length, 8L + size), null);
                    if (this.videoStream_ < 0)
                    {
                        throw new InvalidDataException("no video stream");
                    }
                }
                catch
                {
                    this.Dispose();
                    throw;
                }
            }

            internal bool HasAudio
            {
                get { return this.audioStream_ >= 0; }
            }

            private string ReadId()
            {
                return Encoding.ASCII.GetString(this.reader_.ReadBytes(4));
            }

            private void ReadList(long end, string listType)
            {
                while (this.stream_.Position + 8 <= end)
                {
                    var id = this.ReadId();
                    var size = this.reader_.ReadUInt32();
                    var data = this.stream_.Position;
                    var next = data + size + (size & 1);
                    if (id == "LIST")
                    {
                        var type = this.ReadId();
                        if (type == "strl")
                        {
                            this.streamCount_++;
                        }

                        this.ReadList(Math.Min(end, data + size), type);
                    }
                    else if (id == "strh")
                    {
                        this.ReadStreamHeader();
                    }
                    else if (id == "strf")
                    {
                        this.ReadStreamFormat();
                    }
                    else if (listType == "movi" || listType == "rec ")
                    {
                        // Frames and audio chunks are collected by walking the movi list and its
                        // 'rec ' lists in file order. The idx1 index and OpenDML indexes are not
                        // read, so Chunk carries no key-frame flags.
                        int number;
                        if (int.TryParse(id.Substring(0, 2), out number))
                        {
                            var chunk = new Chunk { Offset = data, Size = (int)size };
                            if (number == this.videoStream_ && (id.EndsWith("db") || id.EndsWith("dc")))
                            {
                                this.Frames.Add(chunk);
                            }
                            else if (number == this.audioStream_ && id.EndsWith("wb"))
                            {
                                this.AudioChunks.Add(chunk);
                                this.AudioBytes += size;
                            }
                        }
                    }

                    this.stream_.Position = next;
                }
            }

            private string lastStreamType_;

            private void ReadStreamHeader()
            {
                this.lastStreamType_ = this.ReadId();
                var handler = this.reader_.ReadUInt32();
                this.reader_.ReadBytes(12);
                var scale = this.reader_.ReadInt32();
                var rate = this.reader_.ReadInt32();
                // Only the first 'vids' stream and the first 'auds' stream are taken. The AVI
                // format allows more streams, and their chunks are skipped by the number check in
                // ReadList. A stream's number is its position among the strl lists, counted from
                // 0, which matches the two digits that open its chunk ids.
                if (this.lastStreamType_ == "vids" && this.videoStream_ < 0)
                {
                    this.videoStream_ = this.streamCount_ - 1;
                    this.Handler = handler;
                    this.RateN = rate;
                    this.RateD = scale;
                }
                else if (this.lastStreamType_ == "auds" && this.audioStream_ < 0)
                {
                    this.audioStream_ = this.streamCount_ - 1;
                }
            }

            private void ReadStreamFormat()
            {
                if (this.lastStreamType_ == "vids" && this.videoStream_ == this.streamCount_ - 1)
                {
                    this.reader_.ReadUInt32();
                    this.Width = this.reader_.ReadInt32();
                    this.Height = this.reader_.ReadInt32();
                    this.reader_.ReadUInt16();
                    this.BitCount = this.reader_.ReadUInt16();
                    this.Compression = this.reader_.ReadUInt32();
                }
                else if (this.lastStreamType_ == "auds" && this.audioStream_ == this.streamCount_ - 1)
                {
                    this.FormatTag = this.reader_.ReadUInt16();
                    this.Channels = this.reader_.ReadUInt16();
                    this.SamplesPerSec = this.reader_.ReadInt32();
                    this.reader_.ReadInt32();
                    this.BlockAlign = this.reader_.ReadUInt16();
                    this.BitsPerSample = this.reader_.ReadUInt16();
                }
            }

            internal byte[] Read(Chunk chunk)
            {
                this.stream_.Position = chunk.Offset;
                return this.reader_.ReadBytes(chunk.Size);
            }

            /// <summary>Reads audio bytes from byte position start of the audio stream.</summary>
            internal int ReadAudio(long start, byte[] buffer, int count)
            {
                var read = 0;
                long position = 0;
                foreach (var chunk in this.AudioChunks)
                {
                    if (read == count)
                    {
                        break;
                    }

                    if (start + read < position + chunk.Size)
                    {
                        var skip = start + read - position;
                        var length = (int)Math.Min(count - read, chunk.Size - skip);
                        this.stream_.Position = chunk.Offset + skip;
                        read += this.stream_.Read(buffer, read, length);
                    }

                    position += chunk.Size;
                }

                return read;
            }

            public void Dispose()
            {
                this.reader_.Dispose();
            }
        }

        /// <summary>
        /// Writes a single RIFF chunk with an idx1 index and no OpenDML index. Video is always one
        /// uncompressed BI_RGB stream ('00db'), and audio, if present, is one PCM stream ('01wb').
        /// AVI also allows compressed streams and further RIFF chunks, but this writer produces
        /// neither.
        /// </summary>
        internal sealed class Writer
        {
            private readonly FileStream stream_;
            private readonly BinaryWriter writer_;
            private readonly int frameBytes_;
            private readonly int blockAlign_;
            private readonly bool hasAudio_;
            private readonly List<Tuple<string, int, long>> index_ = new List<Tuple<string, int, long>>();
            private long totalFramesAt_;
            private long videoLengthAt_;
            private long audioLengthAt_;
            private long moviAt_;
            private int frames_;
            private long audioBlocks_;

            internal Writer(string path, int width, int height, int bitCount, int rateN, int rateD, ATL.IAudioInfo audio)
            {
                this.frameBytes_ = ((width * bitCount / 8 + 3) & ~3) * height;
                // Audio whose format tag is not PCM is dropped rather than converted. In that case
                // no audio stream header is written, the main header counts one stream, and
                // WriteAudio writes nothing.
                this.hasAudio_ = audio.IsEnable != 0 && audio.FormatTag == WAVE_FORMAT_PCM;
                this.blockAlign_ = audio.BlockAlign;
                this.stream_ = new FileStream(path, FileMode.CreateNew, FileAccess.ReadWrite, FileShare.Read);
                this.writer_ = new BinaryWriter(this.stream_);

                this.Id("RIFF");
                this.writer_.Write(0);
                this.Id("AVI ");
                var hdrl = this.BeginList("hdrl");
                this.Id("avih");
                this.writer_.Write(56);
                this.writer_.Write((int)(1000000L * rateD / rateN));
                this.writer_.Write((int)((long)this.frameBytes_ * rateN / rateD));
                this.writer_.Write(0);
                this.writer_.Write(0x10); // AVIF_HASINDEX
                this.totalFramesAt_ = this.stream_.Position;
                this.writer_.Write(0);
                this.writer_.Write(0);
                this.writer_.Write(this.hasAudio_ ? 2 : 1);
                this.writer_.Write(this.frameBytes_);
                this.writer_.Write(width);
                this.writer_.Write(height);
                this.writer_.Write(new byte[16]);

                var strl = this.BeginList("strl");
                this.videoLengthAt_ = this.StreamHeader("vids", "DIB ", rateD, rateN, this.frameBytes_, 0, width, height);
                this.Id("strf");
                this.writer_.Write(40);
                this.writer_.Write(40);
                this.writer_.Write(width);
                this.writer_.Write(height);
                this.writer_.Write((short)1);
                this.writer_.Write((short)bitCount);
                this.writer_.Write(BI_RGB);
                this.writer_.Write(this.frameBytes_);
                this.writer_.Write(new byte[16]);
                this.EndList(strl);

                if (this.hasAudio_)
                {
                    strl = this.BeginList("strl");
                    this.audioLengthAt_ = this.StreamHeader("auds", "\0\0\0\0", this.blockAlign_, audio.SamplesPerSec * this.blockAlign_, 0, this.blockAlign_, 0, 0);
                    this.Id("strf");
                    this.writer_.Write(18);
                    this.writer_.Write((short)WAVE_FORMAT_PCM);
                    this.writer_.Write((short)audio.Channels);
                    this.writer_.Write(audio.SamplesPerSec);
                    this.writer_.Write(audio.SamplesPerSec * this.blockAlign_);
                    this.writer_.Write((short)this.blockAlign_);
                    this.writer_.Write((short)audio.BitsPerSample);
                    this.writer_.Write((short)0);
                    this.EndList(strl);
                }

                this.EndList(hdrl);
                this.moviAt_ = this.BeginList("movi");
            }

            private void Id(string id)
            {
                this.writer_.Write(Encoding.ASCII.GetBytes(id));
            }

            private long BeginList(string type)
            {
                this.Id("LIST");
                var at = this.stream_.Position;
                this.writer_.Write(0);
                this.Id(type);
                return at;
            }

            private void EndList(long at)
            {
                var end = this.stream_.Position;
                this.stream_.Position = at;
                this.writer_.Write((int)(end - at - 4));
                this.stream_.Position = end;
            }

            /// <summary>Writes a strh chunk and returns the position of its dwLength.</summary>
            private long StreamHeader(string type, string handler, int scale, int rate, int bufferSize, int sampleSize, int width, int height)
            {
                this.Id("strh");
                this.writer_.Write(56);
                this.Id(type);
                this.Id(handler);
                this.writer_.Write(new byte[12]);
                this.writer_.Write(scale);
                this.writer_.Write(rate);
                this.writer_.Write(0);
                var lengthAt = this.stream_.Position;
                this.writer_.Write(0);
                this.writer_.Write(bufferSize);
                this.writer_.Write(-1);
                this.writer_.Write(sampleSize);
                this.writer_.Write((short)0);
                this.writer_.Write((short)0);
                this.writer_.Write((short)width);
                this.writer_.Write((short)height);
                return lengthAt;
            }

            private void WriteChunk(string id, byte[] data, int length)
            {
                this.index_.Add(Tuple.Create(id, length, this.stream_.Position - this.moviAt_ - 4));
                this.Id(id);
                this.writer_.Write(length);
                this.writer_.Write(data, 0, length);
                if ((length & 1) != 0)
                {
                    this.writer_.Write((byte)0);
                }
            }

            internal void WriteVideo(byte[] frame)
            {
                this.WriteChunk("00db", frame, frame.Length);
                this.frames_++;
            }

            internal void WriteAudio(byte[] samples, int length)
            {
                if (this.hasAudio_ && length > 0)
                {
                    this.WriteChunk("01wb", samples, length);
                    this.audioBlocks_ += length / this.blockAlign_;
                }
            }

            internal void Close()
            {
                if (!this.stream_.CanWrite)
                {
                    return;
                }

                this.EndList(this.moviAt_);
                this.Id("idx1");
                this.writer_.Write(this.index_.Count * 16);
                foreach (var entry in this.index_)
                {
                    this.Id(entry.Item1);
                    // Every video entry is flagged as a key frame, which holds for uncompressed
                    // frames. Audio entries get no flags.
                    this.writer_.Write(entry.Item1 == "00db" ? 0x10 : 0); // AVIIF_KEYFRAME
                    this.writer_.Write((int)entry.Item3);
                    this.writer_.Write(entry.Item2);
                }

                var end = this.stream_.Position;
                this.stream_.Position = 4;
                this.writer_.Write((int)(end - 8));
                this.stream_.Position = this.totalFramesAt_;
                this.writer_.Write(this.frames_);
                this.stream_.Position = this.videoLengthAt_;
                this.writer_.Write(this.frames_);
                if (this.hasAudio_)
                {
                    this.stream_.Position = this.audioLengthAt_;
                    this.writer_.Write((int)this.audioBlocks_);
                }

                this.writer_.Dispose();
            }
        }
    }
}
