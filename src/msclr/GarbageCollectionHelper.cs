/*
 * Lifetime and disposal plumbing for managed wrappers around native interfaces, native buffers and
 * marshalled strings, plus small value types and event-argument classes. Most classes follow the
 * same shape: public Dispose() runs Dispose(true) and suppresses finalization, while the finalizer
 * runs Dispose(false). The true path goes through _releaseResources, which first drops or disposes
 * managed members and then calls _releaseResourcesFinal. The false path calls only
 * _releaseResourcesFinal, so a finalizer never touches other managed objects. Classes with an
 * m_gcLockObject do their property reads and writes, and in the GPI classes their release work,
 * inside a msclr.@lock scope on that object.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using Briteto;
using System.Runtime.InteropServices;
using msclr.interop;
using Third.Common;

namespace msclr {
    internal partial class CallbackHandle
        : System.IDisposable {

        /// <summary>
        /// m_handle starts as null, so GetCallback returns null and valid() is false until
        /// something else assigns the handle.
        /// </summary>
        public CallbackHandle() {
            m_handle = null;
        }

        public global::Cytaria.Engine.RemoteConfiguration.DeviceEmulationCallback GetCallback() {
            return m_handle;
        }

        /// <summary>
        /// Its only check is whether m_handle is null.
        /// </summary>
        private bool valid() {
            return null != m_handle;
        }

        /// <summary>
        /// Has no body, so Dispose() here only suppresses finalization and leaves m_handle as it
        /// is.
        /// </summary>
        protected virtual void Dispose(bool disposing) {
        }

        public void Dispose() {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }

    internal partial class GpiCallbackHandle
        : System.IDisposable {

        /// <summary>
        /// Same shape as CallbackHandle, but for the GPI trigger delegate, which starts out null.
        /// </summary>
        public GpiCallbackHandle() {
            m_handle = null;
        }

        public global::Cytaria.Engine.GpiConfiguration.GpiTriggerCallback GetTriggerCallback() {
            return m_handle;
        }

        private bool valid() {
            return null != m_handle;
        }

        protected virtual void Dispose(bool disposing) {
        }

        public void Dispose() {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }

    internal struct _detail_class {
        public static string _safe_true = _detail_class.dummy_struct.dummy_string;
        /// <summary>
        /// Null, so it differs from _safe_true by nullness.
        /// </summary>
        public static string _safe_false = null;

        public struct dummy_struct {
            public static readonly string dummy_string = "";
        }
    }
}

namespace msclr {
    namespace interop {

        /// <summary>
        /// The base class has no state; it only gives node types such as NativeBufferHandle and
        /// MarshalledString a common type.
        /// </summary>
        internal class context_node_base { // helper class - base class for other "_context_node-like" classes.
            public context_node_base() {
            }

            public static bool _Needs_Context = true;
        }

        /// <summary>
        /// Collects objects whose lifetime is tied to this context, and disposes them when the
        /// context is disposed.
        /// </summary>
        internal class marshal_context : IDisposable {
            /// <summary>
            /// Nodes are disposed in the order they appear in the list, so earlier entries are
            /// released first.
            /// </summary>
            internal readonly LinkedList<object> _clean_up_list = new LinkedList<object>();

            public marshal_context() {
            }

            /// <summary>
            /// Entries that do not implement IDisposable are skipped without error, and so are null
            /// entries, because 'as' yields null for them.
            /// </summary>
            private void ReleaseContextNodes() {
                foreach (object node in _clean_up_list) {
                    IDisposable disposable = node as IDisposable;
                    if (null != disposable) {
                        disposable.Dispose();
                    }
                }
            }

            /// <summary>
            /// On the finalizer path (disposing false) the nodes are left alone, because they may
            /// already have been finalized; each node that holds native memory has its own
            /// finalizer.
            /// </summary>
            protected virtual void Dispose(bool disposing) {
                if (disposing) {
                    ReleaseContextNodes();
                }
            }

            public void Dispose() {
                Dispose(true);
                GC.SuppressFinalize(this);
            }
        }

        internal class NativeBufferHandle : context_node_base, IDisposable {
            private unsafe sbyte* _ptr;

            /// <summary>
            /// Hands _ptr back to NativeHeap.Delete; nothing here tests _ptr first.
            /// </summary>
            private unsafe void FreeBuffer() {
                NativeHeap.Delete(_ptr);
            }

            /// <summary>
            /// Frees the buffer on both paths, because unmanaged memory is not reclaimed by the
            /// garbage collector and must be released even when only the finalizer runs.
            /// </summary>
            protected virtual void Dispose(bool disposing) {
                FreeBuffer();
            }

            public void Dispose() {
                Dispose(true);
                GC.SuppressFinalize(this);
            }

            ~NativeBufferHandle() { // finalizer
                Dispose(false);
            }
        }

        internal class MarshalledString : context_node_base, IDisposable {
            private IntPtr _ip;

            /// <summary>
            /// StringToHGlobalUni copies the string into unmanaged memory as null-terminated
            /// UTF-16; the pointer is stored in _ip and also written through _to_object, so the
            /// caller's char* is valid only until this object frees it. A null input gives
            /// IntPtr.Zero, which reaches the caller as a null pointer.
            /// </summary>
            public unsafe MarshalledString(char** _to_object, string _from_object) {
                IntPtr ip = Marshal.StringToHGlobalUni(_from_object);
                _ip = ip;
                *_to_object = (char*)_ip.ToPointer();
            }

            /// <summary>
            /// The zero test skips FreeHGlobal when no memory was allocated, for example when the
            /// source string was null.
            /// </summary>
            private void FreeString() {
                if (_ip != IntPtr.Zero) {
                    Marshal.FreeHGlobal(_ip);
                }
            }

            /// <summary>
            /// Frees on both the dispose and finalizer paths for the same reason as
            /// NativeBufferHandle.
            /// </summary>
            protected virtual void Dispose(bool disposing) {
                FreeString();
            }

            public void Dispose() {
                Dispose(true);
                GC.SuppressFinalize(this);
            }

            ~MarshalledString() { // finalizer
                Dispose(false);
            }
        }

    }

}

namespace Cytaria {

    namespace Engine {

        public partial class AudioUpdateEventArgs
            : EventArgs, IDisposable {
                private int[] m_peeks;

                /// <summary>
                /// The first eight bytes of the native struct are read as a long; a non-zero value
                /// means there is data to load. If they are zero, an empty array is set instead, so
                /// Peeks has an array to wrap.
                /// </summary>
                internal unsafe AudioUpdateEventArgs (ATL.SoundDataStruct* spSoundData) {
                    if (*(long*)spSoundData != 0L) {
                        this.LoadSoundData (spSoundData); // Call LoadSoundData method to fill member data fields;
                    } else {
                        this.m_peeks = new int [0]; // allocate new empty array;
                    }
                }

                /// <summary>
                /// There are no managed members to drop, so the dispose path goes straight to the
                /// final step.
                /// </summary>
                private void _releaseResources () {
                    this._releaseResourcesFinal ();
                }
                private void _releaseResourcesFinal () {
                }

                /// <summary>
                /// Array.AsReadOnly wraps m_peeks without copying it, so the collection shows the
                /// loaded peaks, or Count 0 when the constructor saw no sound data.
                /// </summary>
                public ReadOnlyCollection <int> Peeks {
                    get {
                        return Array.AsReadOnly (this.m_peeks);
                    }
                }

                /// <summary>
                /// Both branches end in _releaseResourcesFinal; the split keeps the same shape as
                /// the classes that do hold managed members.
                /// </summary>
                protected virtual void Dispose (bool disposing) {
                    if (disposing) {
                        this._releaseResources ();
                    } else {
                        this._releaseResourcesFinal ();
                    }
                }

                public void Dispose () {
                    Dispose (true);
                    GC.SuppressFinalize (this);
                }

                ~AudioUpdateEventArgs () { // finalizer
                    Dispose (false);
                }
        }

        public partial class PreviewPane
            : IDisposable {

                /// <summary>
                /// These native interface pointers are held as raw pointers, so this object is
                /// their managed owner and releases them only through _releaseResourcesFinal.
                /// </summary>
                private unsafe IPreviewWindow* m_pBody;
                private unsafe IPreviewContainer* m_pContainer;

                private void _releaseResources () {
                    this._releaseResourcesFinal ();
                }

                protected virtual void Dispose (bool disposing) {
                    if (disposing) {
                        this._releaseResources ();
                    } else {
                        this._releaseResourcesFinal ();
                    }
                }

                public void Dispose () {
                    Dispose (true);
                    GC.SuppressFinalize (this);
                }

                ~PreviewPane () { // finalizer
                    Dispose (false);
                }
        }

        public partial class FileClip
            : IDisposable {

                /// <summary>
                /// A raw native pointer; as in PreviewPane, it is released only through
                /// _releaseResourcesFinal.
                /// </summary>
                private unsafe IFileClip* m_pBody;

                private void _releaseResources () {
                    this._releaseResourcesFinal ();
                }

                protected virtual void Dispose (bool disposing) {
                    if (disposing) {
                        this._releaseResources ();
                    } else {
                        this._releaseResourcesFinal ();
                    }
                }

                public void Dispose () {
                    Dispose (true);
                    GC.SuppressFinalize (this);
                }

                ~FileClip () { // finalizer
                    Dispose (false);
                }
        }

        internal partial class TargetDeviceEmulation
            : IDeviceEmulation, IRemoteDeviceExtension2, IDisposable {

                private object m_gcLockObject;
                private unsafe ICHalDeviceControl* m_pCHalDeviceControl;

                /// <summary>
                /// The lock object is created once here and never replaced.
                /// </summary>
                internal TargetDeviceEmulation () {
                    this.m_gcLockObject = new object ();
                }

                /// <summary>
                /// No managed members are dropped here before the final step.
                /// </summary>
                private void _releaseResources () {
                    this._releaseResourcesFinal ();
                }

                protected virtual void Dispose (bool disposing) {
                    if (disposing) {
                        this._releaseResources ();
                    } else {
                        this._releaseResourcesFinal ();
                    }
                }

                public void Dispose () {
                    Dispose (true);
                    GC.SuppressFinalize (this);
                }

                ~TargetDeviceEmulation () { // finalizer
                    Dispose (false);
                }
        }

        public partial class RemoteConfiguration
            : IDisposable {
                /// <summary>
                /// The signature uses IntPtr for both arguments and returns uint;
                /// CallbackHandle.GetCallback hands back a delegate of this type.
                /// </summary>
                internal delegate uint DeviceEmulationCallback (IntPtr msgPtr, IntPtr paramPtr);
                private object m_gcLockObject;
                /// <summary>
                /// Readonly and disposed only in the finally block of Dispose(true), so it is
                /// released even if _releaseResources throws.
                /// </summary>
                private readonly msclr.CallbackHandle m_ahDeviceEmulationCallback;
                private unsafe ICHalStream* m_pCHalStream;
                private unsafe ICHalDeviceControl* m_pSourceCHalDeviceControl;
                private unsafe ITalsadexHal* m_pTalsadexHal;
                private TargetDeviceEmulation m_gcTarget;
                private IDeviceEmulation m_gcSource;
                private Fraction m_frameRate;

                /// <summary>
                /// The source is only dereferenced, not disposed, because this object does not own
                /// it. The target is disposed, because this object owns it. The target is set to
                /// null afterwards so later Target reads return null, and the final native release
                /// runs last, after the managed target is gone.
                /// </summary>
                private void _releaseResources () {
                    this.m_gcSource = null; // release ref;
                    {
                        TargetDeviceEmulation t = this.m_gcTarget;
                        if (null != t) {
                            t.Dispose ();
                        }
                        this.m_gcTarget = null;
                        this._releaseResourcesFinal ();
                    }
                }

                /// <summary>
                /// Read-only from outside; the owned target is returned under the lock so a read
                /// does not overlap the setter of Source or other locked access.
                /// </summary>
                public IDeviceEmulation Target {
                    get {
                        using (new msclr.@lock (this.m_gcLockObject)) {
                            return this.m_gcTarget;
                        }
                    }
                }
                public IDeviceEmulation Source {
                    get {
                        using (new msclr.@lock (this.m_gcLockObject)) {
                            return this.m_gcSource;
                        }
                    }
                    // Replacing the source does not dispose the old one, in keeping with
                    // _releaseResources, which treats the source as not owned.
                    set {
                        using (new msclr.@lock (this.m_gcLockObject)) {
                            this.m_gcSource = value;
                        }
                    }
                }

                /// <summary>
                /// The try/finally makes sure the callback handle is disposed even when releasing
                /// the target or the native pointers throws. On the finalizer path only the native
                /// release runs, because the target and the handle may already have been finalized.
                /// </summary>
                protected virtual void Dispose (bool disposing) {
                    if (disposing) {
                        try {
                            this._releaseResources ();
                        } finally {
                            this.m_ahDeviceEmulationCallback.Dispose ();
                        }
                    } else {
                        this._releaseResourcesFinal ();
                    }
                }

                public void Dispose () {
                    Dispose (true);
                    GC.SuppressFinalize (this);
                }

                ~RemoteConfiguration () { // finalizer
                    Dispose (false);
                }
        }

        /// <summary>
        /// A plain value pair; both fields are stored exactly as given, with no checks.
        /// </summary>
        public struct GpiOutput {
            private uint m_enable;
            private uint m_polarity;

            public GpiOutput (uint enable, uint polarity) {
                this.m_enable = enable;
                this.m_polarity = polarity;
            }

            public uint Enable {
                get {
                    return this.m_enable;
                }
                set {
                    this.m_enable = value;
                }
            }
            public uint Polarity {
                get {
                    return this.m_polarity;
                }
                set {
                    this.m_polarity = value;
                }
            }
        }

        /// <summary>
        /// Pairs an action with a level flag; the constructor and the setters store values with no
        /// checks.
        /// </summary>
        public struct GpiInputSetting {
            private GpiAction m_action;
            private bool m_high;

            public GpiInputSetting (GpiAction action, bool high) {
                this.m_action = action;
                this.m_high = high;
            }

            public GpiAction Action {
                get {
                    return this.m_action;
                }
                set {
                    this.m_action = value;
                }
            }
            public bool High {
                get {
                    return this.m_high;
                }
                set {
                    this.m_high = value;
                }
            }
        }

        public partial class GpiInputPin
            : IDisposable {
                /// <summary>
                /// m_index is set outside this code; the pin holds its own native pointer and
                /// channel.
                /// </summary>
                private object m_gcLockObject;
                private int m_index;
                private unsafe ITalsadexGpi2* m_pTalsadexHal;
                private GpiChannel m_channel;

                /// <summary>
                /// The final release runs under the pin's lock, so it does not overlap other locked
                /// access to this pin. The finalizer path skips the lock, since the lock object may
                /// already be unreachable.
                /// </summary>
                private void _releaseResources () {
                    using (new msclr.@lock (this.m_gcLockObject)) {
                        this._releaseResourcesFinal ();
                    }
                }

                protected virtual void Dispose (bool disposing) {
                    if (disposing) {
                        this._releaseResources ();
                    } else {
                        this._releaseResourcesFinal ();
                    }
                }

                public void Dispose () {
                    Dispose (true);
                    GC.SuppressFinalize (this);
                }

                ~GpiInputPin () { // finalizer
                    Dispose (false);
                }
        }

        public partial class GpiInputConfiguration
            : IDisposable {

                private object m_gcLockObject;
                private unsafe ITalsadexGpi2* m_pTalsadexHal;
                private GpiChannel m_channel;
                /// <summary>
                /// Readonly, so the list instance never changes, but its contents are cleared on
                /// dispose.
                /// </summary>
                private readonly List <GpiInputPin> m_pinList;

                /// <summary>
                /// Under the lock, each pin is disposed in list order and null entries are skipped.
                /// The list is then cleared so Pins shows no disposed pins, and the native release
                /// comes last. For example, three pins lead to three Dispose calls, then Count 0.
                /// </summary>
                private void _releaseResources () {
                    using (new msclr.@lock (this.m_gcLockObject)) {
                        foreach (IDisposable pin in this.m_pinList) {
                            if (null != pin) {
                                pin.Dispose ();
                            }
                        }
                        this.m_pinList.Clear (); // clear list;
                        this._releaseResourcesFinal ();
                    }
                }

                /// <summary>
                /// AsReadOnly wraps the live list rather than copying it, so a collection taken
                /// earlier also shows Count 0 after disposal.
                /// </summary>
                public ReadOnlyCollection <GpiInputPin> Pins {
                    get {
                        return this.m_pinList.AsReadOnly ();
                    }
                }

                /// <summary>
                /// The pins are managed objects, so only the dispose path touches them; the
                /// finalizer path releases only native resources.
                /// </summary>
                protected virtual void Dispose (bool disposing) {
                    if (disposing) {
                        this._releaseResources ();
                    } else {
                        this._releaseResourcesFinal ();
                    }
                }

                public void Dispose () {
                    Dispose (true);
                    GC.SuppressFinalize (this);
                }

                ~GpiInputConfiguration () { // finalizer
                    Dispose (false);
                }
        }

        public partial class GpiConfiguration
            : IDisposable {
                /// <summary>
                /// Receives the rising and falling values as uint plus a raw parameter pointer;
                /// GpiCallbackHandle.GetTriggerCallback returns a delegate of this type.
                /// </summary>
                internal delegate uint GpiTriggerCallback (uint rising, uint falling, IntPtr paramPtr);
                private readonly msclr.GpiCallbackHandle m_ahGpiTriggerCallback;
                private object m_gcLockObject;
                private unsafe ITalsadexGpiCallback* m_pGpiTriggerCallback;
                private unsafe ITalsadexGpi* m_pTalsadexHal;
                private GpiChannel m_channel;
                private IGpiControl m_gcControl;
                private GpiInputConfiguration m_gcGpiInputConfiguration;
                /// <summary>
                /// Assigned outside this code and only read by IsValid.
                /// </summary>
                private bool m_isValid;

                /// <summary>
                /// Everything runs under one lock. The owned input configuration is disposed and
                /// nulled, the control reference is dropped without disposal because it is not
                /// owned, and then the native release runs.
                /// </summary>
                private void _releaseResources () {
                    using (new msclr.@lock (this.m_gcLockObject)) {
                        GpiInputConfiguration t = this.m_gcGpiInputConfiguration;
                        if (null != t) {
                            t.Dispose ();
                            this.m_gcGpiInputConfiguration = null;
                        }
                        this.m_gcControl = null; // release ref;
                        this._releaseResourcesFinal ();
                    }
                }

                public bool IsValid {
                    get {
                        return this.m_isValid;
                    }
                }
                /// <summary>
                /// The getter and setter both use m_gcLockObject; replacing the control does not
                /// dispose the previous one.
                /// </summary>
                public IGpiControl Source {
                    get {
                        using (new msclr.@lock (this.m_gcLockObject)) {
                            return this.m_gcControl;
                        }
                    }
                    set {
                        using (new msclr.@lock (this.m_gcLockObject)) {
                            this.m_gcControl = value;
                        }
                    }
                }
                /// <summary>
                /// Unlike Source, this read takes no lock, and it returns null once the object has
                /// been disposed.
                /// </summary>
                public GpiInputConfiguration GpiInputConfiguration {
                    get {
                        return this.m_gcGpiInputConfiguration;
                    }
                }

                /// <summary>
                /// As in RemoteConfiguration, the finally block makes sure the trigger callback
                /// handle is disposed even if releasing the input configuration throws.
                /// </summary>
                protected virtual void Dispose (bool disposing) {
                    if (disposing) {
                        try {
                            this._releaseResources ();
                        } finally {
                            this.m_ahGpiTriggerCallback.Dispose ();
                        }
                    } else {
                        this._releaseResourcesFinal ();
                    }
                }

                public void Dispose () {
                    Dispose (true);
                    GC.SuppressFinalize (this);
                }

                ~GpiConfiguration () { // finalizer
                    Dispose (false);
                }
        }

        /// <summary>
        /// The values are stored as uint but exposed as int. In an unchecked context the casts
        /// reinterpret the bits, so setting -1 stores uint.MaxValue, and a stored value above
        /// int.MaxValue reads back as negative.
        /// </summary>
        public struct AudioExportParameter {
            private uint m_samplingRate;
            private uint m_channelCount;
            private uint m_bitsPerSample;

            public int SamplingRate {
                get {
                    return (int)this.m_samplingRate;
                }
                set {
                    this.m_samplingRate = (uint)value;
                }
            }
            public int ChannelCount {
                get {
                    return (int)this.m_channelCount;
                }
                set {
                    this.m_channelCount = (uint)value;
                }
            }
            public int BitsPerSample {
                get {
                    return (int)this.m_bitsPerSample;
                }
                set {
                    this.m_bitsPerSample = (uint)value;
                }
            }
        }

        public class RecorderStateChangeEventArgs
            : EventArgs, IDisposable {
                private RecorderState m_state;

                /// <summary>
                /// The state is stored once and has no setter, so the argument cannot change after
                /// it is raised.
                /// </summary>
                internal RecorderStateChangeEventArgs (RecorderState state) {
                    this.m_state = state;
                }

                private void _releaseResources () {
                    this._releaseResourcesFinal ();
                }
                private void _releaseResourcesFinal () {
                }

                public RecorderState State {
                    get {
                        return this.m_state;
                    }
                }

                protected virtual void Dispose (bool disposing) {
                    if (disposing) {
                        this._releaseResources ();
                    } else {
                        this._releaseResourcesFinal ();
                    }
                }

                public void Dispose () {
                    Dispose (true);
                    GC.SuppressFinalize (this);
                }

                ~RecorderStateChangeEventArgs () { // finalizer
                    Dispose (false);
                }
        }

        public class FileCreatedEventArgs
            : EventArgs, IDisposable {
                private string m_gcMediaFileName;
                private string m_gcAncillaryFileName;

                /// <summary>
                /// Both names are required; if either is null the constructor throws before
                /// anything is stored, and the exception carries no parameter name.
                /// </summary>
                internal FileCreatedEventArgs (string gcMediaFileName, string gcAncillaryFileName) {
                    if ((null == gcMediaFileName) || (null == gcAncillaryFileName)) {
                        throw new ArgumentNullException ();
                    }
                    this.m_gcMediaFileName = gcMediaFileName;
                    this.m_gcAncillaryFileName = gcAncillaryFileName;
                }

                private void _releaseResources () {
                    this._releaseResourcesFinal ();
                }
                private void _releaseResourcesFinal () {
                }

                public string MediaFileName {
                    get {
                        return this.m_gcMediaFileName;
                    }
                }
                public string AncillaryFileName {
                    get {
                        return this.m_gcAncillaryFileName;
                    }
                }

                protected virtual void Dispose (bool disposing) {
                    if (disposing) {
                        this._releaseResources ();
                    } else {
                        this._releaseResourcesFinal ();
                    }
                }

                public void Dispose () {
                    Dispose (true);
                    GC.SuppressFinalize (this);
                }

                ~FileCreatedEventArgs () { // finalizer
                    Dispose (false);
                }
        }

        public partial class VideoUpdateEventArgs
            : EventArgs, IDisposable {
                private ulong m_position;
                private TimeCode m_timeCode;
                private uint m_fieldId;

                /// <summary>
                /// Every field starts at its type's maximum value, and the time code starts from a
                /// default Fraction with uint.MaxValue. Each native struct is loaded only if its
                /// first eight bytes are non-zero, so a missing picture or position leaves those
                /// sentinels in place.
                /// </summary>
                internal unsafe VideoUpdateEventArgs (ATL.TrackSlot* spPictureData, ATL.TrackMeta* spPositionData) {
                    this.m_position = ulong.MaxValue;
                    this.m_timeCode = new TimeCode (default (Fraction), uint.MaxValue);
                    this.m_fieldId = uint.MaxValue;
                    if (*(long*)spPictureData != 0L) {
                        this.LoadPictureData (spPictureData); // Call LoadPictureData method to fill member data fields;
                    }
                    if (*(long*)spPositionData != 0L) {
                        this.LoadPositionData (spPositionData); // Call LoadPositionData method to fill member data fields;
                    }
                }

                private void _releaseResources () {
                    this._releaseResourcesFinal ();
                }
                private void _releaseResourcesFinal () {
                }

                /// <summary>
                /// ulong.MaxValue here means no position data was loaded.
                /// </summary>
                public ulong Position {
                    get {
                        return this.m_position;
                    }
                }
                public TimeCode TimeCode {
                    get {
                        return this.m_timeCode;
                    }
                }
                /// <summary>
                /// uint.MaxValue means the picture data was not loaded.
                /// </summary>
                public uint FieldId {
                    get {
                        return this.m_fieldId;
                    }
                }

                protected virtual void Dispose (bool disposing) {
                    if (disposing) {
                        this._releaseResources ();
                    } else {
                        this._releaseResourcesFinal ();
                    }
                }

                public void Dispose () {
                    Dispose (true);
                    GC.SuppressFinalize (this);
                }

                ~VideoUpdateEventArgs () { // finalizer
                    Dispose (false);
                }
        }

        public class ErrorEventArgs
            : EventArgs, IDisposable {
                private uint m_code;

                /// <summary>
                /// The code is cast to int for NormalizeHR and back to uint. The casts keep the
                /// bits, so a code above int.MaxValue goes in as a negative int and comes back
                /// unchanged unless NormalizeHR alters it.
                /// </summary>
                internal ErrorEventArgs (uint code) {
                    this.m_code = (uint)Briteto.ExceptionHelper.NormalizeHR ((int)code);
                }

                private void _releaseResources () {
                    this._releaseResourcesFinal ();
                }
                private void _releaseResourcesFinal () {
                }

                /// <summary>
                /// Returns the normalized value, not the raw code passed to the constructor.
                /// </summary>
                public uint Code {
                    get {
                        return this.m_code;
                    }
                }

                /// <summary>
                /// There are no resources, so both branches reach the empty final step; Dispose
                /// exists only so the class fits the same disposable pattern.
                /// </summary>
                protected virtual void Dispose (bool disposing) {
                    if (disposing) {
                        this._releaseResources ();
                    } else {
                        this._releaseResourcesFinal ();
                    }
                }

                public void Dispose () {
                    Dispose (true);
                    GC.SuppressFinalize (this);
                }

                ~ErrorEventArgs () { // finalizer
                    Dispose (false);
                }
        }
    }
}
