/*
 * Defines the objects exchanged between processes through .NET Remoting: RemoteObject is the
 * MarshalByRefObject base that turns incoming method calls into OnReceived events, RemoteSubSystem
 * and RemoteContents each expose the command methods for one direction, and MediaProperty is the
 * serializable media description they carry. Each command method wraps its inputs in a
 * ProxyEventArgs tagged with the caller's Guid and raises it to local subscribers, which match
 * replies to requests by that Guid. RemoteSubSystem keeps one shared MediaProperty that commands
 * write into and then snapshot per event, while RemoteContents passes its arguments through. Both
 * override the remoting lease so hosted instances do not expire.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Runtime.Remoting.Messaging;
using System.Threading;

using Cytaria.Contents.Common;

namespace Cytaria.Contents.Communication
{
    // Inside the namespace, so that it is found before Cytaria.Contents.Fraction: that struct is
    // not serializable and has no copy constructor.
    using Fraction = Cytaria.Contents.Math.Fraction;

    /// <summary>
    /// Callers in another process invoke methods on a proxy of this object, and subclasses turn
    /// those calls into OnReceived events in the hosting process; IsSuccess and Report are plain
    /// state with no logic here.
    /// </summary>
    public class RemoteObject
        : MarshalByRefObject
    {

        /// <summary>
        /// Event data shared by both directions; subclasses add the command and its payload.
        /// </summary>
        public class RemoteEventArgs
            : EventArgs
        {
            public RemoteEventArgs()
            {
                // Each args gets its own wait handle, created unsignaled, so a handler can signal
                // completion for that one event.
                ResponseEvent = new AutoResetEvent(false);
            }

            public bool Response { get; set; }
            public AutoResetEvent ResponseEvent { get; private set; }
            public Report ResponseReport { get; set; }
            public List<Report.ReadableReport> Reports { get; set; }
            /// <summary>
            /// Correlates a reply with its request; it stays Guid.Empty unless a SendCommand sets
            /// it.
            /// </summary>
            public Guid Id { get; set; }
        }

        public delegate void RemoteEventHandler(RemoteEventArgs e);
        private RemoteEventHandler _received;

        public event RemoteEventHandler OnReceived
        {
            // Synchronized locks on the instance, so concurrent adds and removes from remoting
            // threads cannot lose a delegate in the read-modify-write of _received.
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                _received += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                _received -= value;
            }
        }

        /// <summary>遠端回覆方法是否執行成功。</summary>
        public bool IsSuccess { get; set; }

        /// <summary>遠端回覆執行結果的錯誤資訊，當 IsSuccess 為 false 時才有效。</summary>
        public Report Report { get; set; }

        [OneWay]
        protected void CallReceived(RemoteEventArgs args)
        {
            if (_received != null)
            {
                _received(args);
            }
        }

        protected void SendInformation()
        {
            if (_received != null)
            {
                // Raised with a plain RemoteEventArgs and an empty Id, so handlers waiting for a
                // ProxyEventArgs with a matching Guid ignore it.
                _received(new RemoteEventArgs());
            }
        }
    }

    public class RemoteSubSystem 
        : RemoteObject
    {
        /// <summary>
        /// Requests the other process can make of the hosting side; Unknown is the default value 0.
        /// </summary>
        public enum Command
        {
            Unknown,
            GetSupportExtensions,
            Shutdown,
            GetProperties,
            CreateThumbnail,
            Convert,
            Cancel,
            SendData
        }

        public class ProxyEventArgs
            : RemoteEventArgs
        {
            public ProxyEventArgs(Command command)
            {
                RemoteCommand = command;
                Property = null;
            }

            public Command RemoteCommand { get; private set; }
            /// <summary>
            /// Stays null until SendCommand or SendData sets it.
            /// </summary>
            public MediaProperty Property { get; internal set; }
        }

        public RemoteSubSystem()
		{
            // The working property that command methods write into; its setter is private, so it
            // is never null after construction.
            Property = new MediaProperty();
        }

        public MediaProperty Property { get; private set; }

        public void Convert(Guid id, string filename, HqAviProfile profile)
        {
            // Inputs go into the shared Property first and reach handlers only through the
            // snapshot that SendCommand copies from it.
            Property.FileName = filename;
            Property.HqAviProfile = profile;
            SendCommand(id, new ProxyEventArgs(Command.Convert));
        }

        public void CreateThumbnail(Guid id, string filename, string thumbnailPath, long thumbnailFrame)
        {
            Property.FileName = filename;
            Property.ThumbnailPath = thumbnailPath;
            Property.ThumbnailFrame = thumbnailFrame;
            SendCommand(id, new ProxyEventArgs(Command.CreateThumbnail));
        }

        public void GetSupportExtensions(Guid id)
        {
            SendCommand(id, new ProxyEventArgs(Command.GetSupportExtensions));
        }

        /// <summary>
        /// Obtains a lifetime service object to control the lifetime policy for this instance.
        /// Override this method to implement its own lifetime policy.
        /// </summary>
        /// <returns> An object of type System.Runtime.Remoting.Lifetime.ILease used to control the lifetime policy for this instance. </returns>
        public override object InitializeLifetimeService()
        {
            var lease = (System.Runtime.Remoting.Lifetime.ILease)base.InitializeLifetimeService();

            // Lease settings can only be changed while the lease is still Initial; a zero initial
            // lease time gives the object an infinite lifetime, so the hosted instance is not
            // disconnected when idle.
            if (lease != null && lease.CurrentState == System.Runtime.Remoting.Lifetime.LeaseState.Initial)
            {
                lease.InitialLeaseTime = TimeSpan.Zero;
            }

            return lease;
        }

        public void GetProperties(Guid id, string filename)
        {
            Property.FileName = filename;
            SendCommand(id, new ProxyEventArgs(Command.GetProperties));
        }

        public void Shutdown(Guid id)
        {
            SendCommand(id, new ProxyEventArgs(Command.Shutdown));
        }

        public void Cancel(Guid id)
        {
            SendCommand(id, new ProxyEventArgs(Command.Cancel));
        }

        public void SendData(Guid id, bool response, MediaProperty property)
        {
            // The caller's property is copied; when null is passed, SendCommand substitutes a copy
            // of the shared Property, so SendData(id, true, null) right after GetProperties(id,
            // "a.mov") delivers a property whose FileName is "a.mov".
            SendCommand(id, new ProxyEventArgs(Command.SendData)
            {
                Response = response,
                Property = property != null ? new MediaProperty(property) : null
            });
        }

        /// <summary>
        /// 加上 OneWay 是指呼叫後就直接返回。
        /// </summary>
        [OneWay]
        private void SendCommand(Guid id, ProxyEventArgs args)
        {
            if (args != null && Property != null)
            {
                args.Id = id;
                // Every outgoing command gets a fresh Report, replacing any report set before.
                args.ResponseReport = new Report();
                // The copy freezes the shared Property at this moment, so later commands writing
                // into it do not change args a handler still holds.
                args.Property = args.Property ?? new MediaProperty(Property);
                CallReceived(args);
            }
        }
    }

    /// <summary>
    /// Serializable and not a MarshalByRefObject, so remoting sends it by value and each side works
    /// on its own copy.
    /// </summary>
    [Serializable]
    public class MediaProperty
    {
        public MediaProperty()
        {
            // Created before Close because Close leaves SupportExtensions untouched and sets every
            // other member to its empty value.
            SupportExtensions = new List<string>();
            Close();
        }

        /// <summary>
        /// rhs must not be null; the extensions list and both fractions get new instances, so edits
        /// to the copy do not reach rhs.
        /// </summary>
        public MediaProperty(MediaProperty rhs)
        {
            AudioBitsPerSample = rhs.AudioBitsPerSample;
            AudioChannels = rhs.AudioChannels;
            AudioFormat = rhs.AudioFormat;
            AudioSamplesPerSec = rhs.AudioSamplesPerSec;
            AudioTotalSamples = rhs.AudioTotalSamples;
            ContainerFormat = rhs.ContainerFormat;
            FileName = rhs.FileName;
            HasAlpha = rhs.HasAlpha;
            HasAudio = rhs.HasAudio;
            HasVideo = rhs.HasVideo;
            HqAviProfile = rhs.HqAviProfile;
            IsOpened = rhs.IsOpened;
            ModuleName = rhs.ModuleName;
            PlugIn = rhs.PlugIn;
            // Throws ArgumentNullException if rhs.SupportExtensions was set to null.
            SupportExtensions = new List<string>(rhs.SupportExtensions);
            ThumbnailFrame = rhs.ThumbnailFrame;
            ThumbnailPath = rhs.ThumbnailPath;
            VideoCodec = rhs.VideoCodec;
            VideoFieldOrder = rhs.VideoFieldOrder;
            VideoFormat = rhs.VideoFormat;
            VideoFrameRate = new Fraction(rhs.VideoFrameRate);
            VideoFrameSize = new Size(rhs.VideoFrameSize.Width, rhs.VideoFrameSize.Height);
            VideoLength = rhs.VideoLength;
            VideoPixelAspect = new Fraction(rhs.VideoPixelAspect);
            VideoPixelDepth = rhs.VideoPixelDepth;
            VideoTimeCode = rhs.VideoTimeCode;
            VideoTimeCodeFormat = rhs.VideoTimeCodeFormat;
        }

        public int AudioBitsPerSample { get; set; }
        public int AudioChannels { get; set; }
        public string AudioFormat { get; set; }
        public int AudioSamplesPerSec { get; set; }
        public long AudioTotalSamples { get; set; }
        public string ContainerFormat { get; set; }
        public string FileName { get; set; }
        public bool HasAlpha { get; set; }
        public bool HasAudio { get; set; }
        public bool HasVideo { get; set; }
        public HqAviProfile HqAviProfile { get; set; }
        public bool IsOpened { get; set; }
        public string ModuleName { get; set; }
        public PlugInT PlugIn { get; set; }
        public List<string> SupportExtensions { get; set; }
        public long ThumbnailFrame { get; set; }
        public string ThumbnailPath { get; set; }
        public string VideoCodec { get; set; }
        public FieldOrderT VideoFieldOrder { get; set; }
        public string VideoFormat { get; set; }
        public Fraction VideoFrameRate { get; set; }
        public Size VideoFrameSize { get; set; }
        public long VideoLength { get; set; }
        public Fraction VideoPixelAspect { get; set; }
        public int VideoPixelDepth { get; set; }
        public int VideoTimeCode { get; set; }
        public TimeCodeFormatT VideoTimeCodeFormat { get; set; }

        /// <summary>
        /// Resets the description to an unopened file while keeping SupportExtensions, so a list of
        /// supported extensions survives a Close.
        /// </summary>
        public void Close()
        {
            FileName = String.Empty;
            IsOpened = false;
            HasAlpha = false;
            HasVideo = false;
            HasAudio = false;
            ContainerFormat = String.Empty;
            ModuleName = String.Empty;
            VideoFormat = String.Empty;
            VideoCodec = String.Empty;
            VideoFrameSize = new Size();
            VideoFrameRate = Fraction.Zero;
            VideoLength = 0;
            // Not every default is zero: the time code format resets to drop frame and the field
            // order to progressive.
            VideoTimeCodeFormat = TimeCodeFormatT.TimeCodeFormatDropFrame;
            VideoTimeCode = 0;
            VideoFieldOrder = FieldOrderT.FieldOrderProgressive;
            VideoPixelAspect = Fraction.Zero;
            VideoPixelDepth = 0;
            AudioFormat = String.Empty;
            AudioChannels = 0;
            AudioSamplesPerSec = 0;
            AudioBitsPerSample = 0;
            AudioTotalSamples = 0;
            ThumbnailPath = String.Empty;
            ThumbnailFrame = 0;
            HqAviProfile = null;
            PlugIn = PlugInT.Unknown;
        }
    }

    /// <summary>
    /// The object the subsystem side reaches as its client; unlike RemoteSubSystem it keeps no
    /// working property, so every command carries its own data.
    /// </summary>
    public class RemoteContents 
        : RemoteObject
    {
        /// <summary>
        /// Unknown is value 0; NotifyProgress is the command NotifyImportProgress raises.
        /// </summary>
        public enum Command
        {
            Unknown,
            NotifyInitialize,
            NotifyFinalize,
            NotifyProgress,
            SendData
        }

        public class ProxyEventArgs
            : RemoteEventArgs
        {
            public ProxyEventArgs(Command command)
            {
                RemoteCommand = command;
            }

            public Command RemoteCommand { get; private set; }
            /// <summary>
            /// Set only for NotifyProgress commands.
            /// </summary>
            public ProgressEventArgs Progress { get; set; }
            public MediaProperty Property { get; set; }
        }


        /// <summary>
        /// Obtains a lifetime service object to control the lifetime policy for this instance.
        /// Override this method to implement its own lifetime policy.
        /// </summary>
        /// <returns> An object of type System.Runtime.Remoting.Lifetime.ILease used to control the lifetime policy for this instance. </returns>
        public override object InitializeLifetimeService()
        {
            var lease = (System.Runtime.Remoting.Lifetime.ILease)base.InitializeLifetimeService();

            if (lease != null && lease.CurrentState == System.Runtime.Remoting.Lifetime.LeaseState.Initial)
            {
                lease.InitialLeaseTime = TimeSpan.Zero;
            }

            return lease;
        }

        public void NotifyFinalize(Guid id)
        {
            SendCommand(id, new ProxyEventArgs(Command.NotifyFinalize));
        }

        public void NotifyImportProgress(ProgressEventArgs e)
        {
            var args = new ProxyEventArgs(Command.NotifyProgress)
                {
                    Progress = e
                };
            // The args take their Id from the progress data, so e must not be null; the progress
            // object itself is passed on as given.
            SendCommand(e.Id, args);
        }

        public void NotifyInitialize(Guid id)
        {
            SendCommand(id, new ProxyEventArgs(Command.NotifyInitialize));
        }

        public void SendData(Guid id, bool response, MediaProperty property, Report report)
        {
            // Unlike RemoteSubSystem.SendData, a null property stays null and the caller's report
            // is kept, because this SendCommand sets only the Id.
            SendCommand(id, new ProxyEventArgs(Command.SendData)
            {
                Response = response,
                Property = property == null ? null : new MediaProperty(property),
                ResponseReport = report 
            });
        }

        private void SendCommand(Guid id, ProxyEventArgs args)
        {
            if (args != null)
            {
                args.Id = id;
                CallReceived(args);
            }
        }
    }
}
