/*
 * Wraps native entry points and raw interface-pointer slots for the engine's unmanaged layer. The
 * extern declarations bind native functions, and the helpers below handle each ...Ptr as one
 * 32-bit word that holds an interface pointer, where 0 means empty. Init...Ref zeroes a slot,
 * Assign... stores a pointer and can add a reference, and Release... and Detach... drop it. Get...
 * reads the slot, and the checked getters raise E_POINTER through _com_issue_error when it is
 * empty, while the ...Address helpers expose the slot itself as an out-parameter. Beside these sit
 * peak meters for interleaved audio buffers, BCD timecode packing, fixed-offset readers for native
 * messages and exception strings, and helpers that bump shared and weak counts.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Security;
using Cytaria.Common;

internal partial class Module1
{
    /// <summary>
    /// Entries marked StdCall follow the Win32 convention, in which the callee pops its own
    /// arguments. If a convention here disagrees with the native export, the stack is corrupted on
    /// return.
    /// </summary>
    [DllImport("", EntryPoint="", SetLastError=true, CallingConvention=CallingConvention.StdCall)][MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public extern static void Sleep(uint p0);
    /// <summary>
    /// ThisCall passes the first argument as the object the native member works on. Here that is
    /// p0, the string being assigned to, and p1 is the source.
    /// </summary>
    [DllImport("", EntryPoint="", SetLastError=true, CallingConvention=CallingConvention.ThisCall)][MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public extern static unsafe std.NarrowString* AssignStringRef(std.NarrowString* p0, std.NarrowString* p1);
    [DllImport("", EntryPoint="", SetLastError=true, CallingConvention=CallingConvention.ThisCall)][MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public extern static unsafe void DestroyStringRef(std.NarrowString* p0);
    /// <summary>
    /// Returns a narrow character pointer read from the string object. GetLogicErrorMessage and
    /// GetRuntimeErrorMessage use it on the string held inside an exception.
    /// </summary>
    [DllImport("", EntryPoint="", SetLastError=true, CallingConvention=CallingConvention.ThisCall)][MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public extern static unsafe sbyte* GetStringRef(std.NarrowString* p0);
    /// <summary>
    /// The @ prefix lets the C# keyword new serve as a method name. The size is a 32-bit unsigned
    /// count, so a single request cannot go beyond uint.MaxValue bytes.
    /// </summary>
    [DllImport("", EntryPoint="", SetLastError=true, CallingConvention=CallingConvention.Cdecl)][MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public extern static unsafe void* @new(uint p0);
    [DllImport("", EntryPoint="", SetLastError=true, CallingConvention=CallingConvention.Cdecl)][MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public extern static unsafe void delete(void* p0);
    [DllImport("", EntryPoint="", SetLastError=true, CallingConvention=CallingConvention.Cdecl)][MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public extern static unsafe void FreeMemory(void* p0);
    [DllImport("", EntryPoint="", SetLastError=true, CallingConvention=CallingConvention.ThisCall)][MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public extern static unsafe std.exception* AssignException(std.exception* p0, std.exception* p1);
    [DllImport("", EntryPoint="", SetLastError=true, CallingConvention=CallingConvention.ThisCall)][MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public extern static unsafe void DestroyException(std.exception* p0);
    [MethodImpl(MethodImplOptions.Unmanaged|MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public extern static void _com_issue_error(int p0);
    [DllImport("", EntryPoint="", SetLastError=true, CallingConvention=CallingConvention.Cdecl)][MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public extern static double log10(double p0);
    [DllImport("", EntryPoint="", SetLastError=true, CallingConvention=CallingConvention.Cdecl)][MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public extern static double fabs(double p0);
    [DllImport("", EntryPoint="", SetLastError=true, CallingConvention=CallingConvention.ThisCall)][MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public extern static unsafe sbyte* GetExceptionMessage(std.exception* p0);
    /// <summary>
    /// Writes the created interface through its double pointer. A BlankSourcePtr slot emptied by
    /// DetachBlankSourceRef matches that parameter type and has already released any earlier
    /// source.
    /// </summary>
    [DllImport("", EntryPoint="", SetLastError=true, CallingConvention=CallingConvention.StdCall)][MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public extern static unsafe int CreateBlankSource(IBlankSource** p0);
    [MethodImpl(MethodImplOptions.Unmanaged|MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public extern static unsafe void ReleaseFailure(FailedException* p0);
    [MethodImpl(MethodImplOptions.Unmanaged|MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public extern static unsafe FailedException* InitFailure(FailedException* p0, int p1, sbyte* p2, int p3);
    [DllImport("", EntryPoint="", SetLastError=true, CallingConvention=CallingConvention.StdCall)][MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public extern static unsafe void _CxxThrowException(void* p0, _s__ThrowInfo* p1);
    [MethodImpl(MethodImplOptions.Unmanaged|MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public extern static unsafe PreviewUpdateCallback* AssignUpdateCallback(PreviewUpdateCallback* p0, PreviewUnitPtr* p1);
    [MethodImpl(MethodImplOptions.Unmanaged|MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public extern static unsafe SyncPreviewContainer* ReleaseSyncContainer(SyncPreviewContainer* p0);
    /// <summary>
    /// Takes the hardware interface and an out slot. GetICHal supplies the first argument and
    /// raises on an empty CHal slot, and DetachPlayoutCoreRef supplies the second, releasing the
    /// previous core first.
    /// </summary>
    [DllImport("", EntryPoint="", SetLastError=true, CallingConvention=CallingConvention.StdCall)][MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public extern static unsafe int CreatePlayoutCore(ICHal* p0, IPlayoutCore** p1);
    [MethodImpl(MethodImplOptions.Unmanaged|MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public extern static unsafe int FailureCode(FailedException* p0);
    /// <summary>
    /// The byte count is a uint, which matches a 32-bit size_t. Copies larger than uint.MaxValue
    /// bytes cannot be expressed in one call.
    /// </summary>
    [DllImport("", EntryPoint="", SetLastError=true, CallingConvention=CallingConvention.Cdecl)][MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public extern static unsafe void* memcpy(void* p0, void* p1, uint p2);
    /// <summary>
    /// Fills an IFileClip slot through its double pointer. FileClipRefAddress yields a matching
    /// slot that is already released and zeroed.
    /// </summary>
    [DllImport("", EntryPoint="", SetLastError=true, CallingConvention=CallingConvention.StdCall)][MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public extern static unsafe int CreateFileClip(IFileClip** p0);
    /// <summary>
    /// Follows the same shape as CreatePlayoutCore. DetachRecordCoreRef gives the out slot with the
    /// old core released first.
    /// </summary>
    [DllImport("", EntryPoint="", SetLastError=true, CallingConvention=CallingConvention.StdCall)][MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public extern static unsafe int CreateRecordCore(ICHal* p0, IRecordCore** p1);
    /// <summary>
    /// As the C library defines it, the result is 0 for equal strings and negative or positive for
    /// ordering. Callers must therefore test against 0 and not treat the value as a bool.
    /// </summary>
    [DllImport("", EntryPoint="", SetLastError=true, CallingConvention=CallingConvention.Cdecl)][MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public extern static unsafe int wcscmp(char* p0, char* p1);
    /// <summary>
    /// Takes a uint and fills an IEnumCHal slot. DetachEnumCHalRef provides an emptied slot of that
    /// type.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged|MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public extern static unsafe int CreateCHalObjects(uint p0, IEnumCHal** p1);
    /// <summary>
    /// ThisCall on a wide string object that returns a char pointer into it. ReleaseStringBuffer
    /// takes the same object type.
    /// </summary>
    [DllImport("", EntryPoint="", SetLastError=true, CallingConvention=CallingConvention.ThisCall)][MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public extern static unsafe char* GetStringBuffer(std.WideString* p0);
    [DllImport("", EntryPoint="", SetLastError=true, CallingConvention=CallingConvention.ThisCall)][MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public extern static unsafe void ReleaseStringBuffer(std.WideString* p0);
    /// <summary>
    /// Fills an IFileSequence slot. DetachFileSequenceRef releases the old sequence and zeroes the
    /// slot before handing it out.
    /// </summary>
    [DllImport("", EntryPoint="", SetLastError=true, CallingConvention=CallingConvention.StdCall)][MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public extern static unsafe int CreateFileSequence(IFileSequence** p0);
    /// <summary>
    /// In the C runtime's secure copy, p1 is the destination capacity in characters and p3 is the
    /// count to copy. A return of 0 means success.
    /// </summary>
    [DllImport("", EntryPoint="", SetLastError=true, CallingConvention=CallingConvention.Cdecl)][MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public extern static unsafe int wcsncpy_s(char* p0, uint p1, char* p2, uint p3);
    [MethodImpl(MethodImplOptions.Unmanaged|MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public extern static unsafe D3D9PreviewWindow* InitPreviewWindow(D3D9PreviewWindow* p0, HWND__* p1, PreviewMode p2);
    /// <summary>
    /// This is the runtime's dynamic cast helper. On a failed pointer cast it returns null, so the
    /// result needs a null test before use.
    /// </summary>
    [DllImport("", EntryPoint="", SetLastError=true, CallingConvention=CallingConvention.Cdecl)][MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public extern static unsafe void* __RTDynamicCast(void* p0, int p1, void* p2, void* p3, int p4);
    [DllImport("", EntryPoint="", SetLastError=true, CallingConvention=CallingConvention.ThisCall)][MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public extern static unsafe std.NativeAssignable* AssignBuffer(std.NativeAssignable* p0, std.NativeAssignable* p1);
    /// <summary>
    /// Win32 LocalFree returns null on success and gives back the handle on failure. A non-null
    /// result therefore signals an error.
    /// </summary>
    [DllImport("", EntryPoint="", SetLastError=true, CallingConvention=CallingConvention.StdCall)][MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public extern static unsafe void* LocalFree(void* p0);
    /// <summary>
    /// Win32 CloseHandle returns nonzero on success. Because SetLastError is true, the failure
    /// reason stays readable through Marshal.GetLastWin32Error after a zero return.
    /// </summary>
    [DllImport("", EntryPoint="", SetLastError=true, CallingConvention=CallingConvention.StdCall)][MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public extern static unsafe int CloseHandle(void* p0);
    /// <summary>
    /// The critical section must no longer be entered by any thread when this runs, since the call
    /// frees its resources.
    /// </summary>
    [DllImport("", EntryPoint="", SetLastError=true, CallingConvention=CallingConvention.StdCall)][MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public extern static unsafe void DeleteCriticalSection(_RTL_CRITICAL_SECTION* p0);
    /// <summary>
    /// VariantInit sets the variant to the empty type without freeing anything, which is why
    /// AssignVariant calls it before VariantCopy.
    /// </summary>
    [DllImport("", EntryPoint="", SetLastError=true, CallingConvention=CallingConvention.StdCall)][MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public extern static unsafe void VariantInit(tagVARIANT* p0);
    /// <summary>
    /// Returns an HRESULT. AssignVariant routes it through ThrowIfFailed so that a negative result
    /// raises.
    /// </summary>
    [DllImport("", EntryPoint="", SetLastError=true, CallingConvention=CallingConvention.StdCall)][MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public extern static unsafe int VariantCopy(tagVARIANT* p0, tagVARIANT* p1);
    /// <summary>
    /// Win32 InterlockedIncrement adds one atomically and returns the new value. AddRefBstr ignores
    /// that return and reads the count again.
    /// </summary>
    [DllImport("", EntryPoint="", SetLastError=true, CallingConvention=CallingConvention.StdCall)][MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public extern static unsafe int InterlockedIncrement(int* p0);
    /// <summary>
    /// ThisCall on the wide string target. p1 is read as a null-terminated wide character string.
    /// </summary>
    [DllImport("", EntryPoint="", SetLastError=true, CallingConvention=CallingConvention.ThisCall)][MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public extern static unsafe std.WideString* AssignStringFromChars(std.WideString* p0, char* p1);

    /// <summary>
    /// The message string lies 12 bytes into the exception object. This offset must match the
    /// native layout of the exception.
    /// </summary>
    internal static unsafe sbyte* GetLogicErrorMessage(std.logic_error* p)
    {
        // Casting to byte* first makes the +12 a byte offset. Adding 12 to the typed pointer would
        // step over twelve whole logic_error objects instead.
        sbyte* result = GetStringRef((std.NarrowString*)((byte*)p + 12));
        // The pointer refers to memory inside the exception object, so it is valid only while that
        // exception exists.
        return result;
    }

    /// <summary>
    /// Uses the same 12-byte string offset as GetLogicErrorMessage.
    /// </summary>
    internal static unsafe sbyte* GetRuntimeErrorMessage(std.runtime_error* p)
    {
        // The same byte-level step applies here, so the offset stays 12 bytes whatever size
        // runtime_error has.
        sbyte* result = GetStringRef((std.NarrowString*)((byte*)p + 12));
        return result;
    }

    /// <summary>
    /// Each smart-reference helper in this class treats its target as one 32-bit slot holding the
    /// interface pointer, and 0 means empty. With fAddRef false the slot takes over a reference the
    /// caller already owns. With true it adds its own reference. The old value is overwritten
    /// without being released, so the slot should be empty or released first.
    /// </summary>
    internal static unsafe AudioInfoPtr* AssignAudioInfo(AudioInfoPtr* p, ICtsAudioInfo* pInterface, [MarshalAs(UnmanagedType.U1)] bool fAddRef)
    {
        *((int*)p) = (int)pInterface;
        if (fAddRef)
        {
            // The add-ref receives the slot and not pInterface, so it acts on the value stored
            // just above. The store has to come first for it to see the new pointer.
            InternalAddRefAudioInfo(p);
        }
        // Returning the slot lets the caller feed it straight into another helper, much as an
        // assignment yields its target.
        return p;
    }

    /// <summary>
    /// This method does not zero the slot, so a later release here would act on the same old
    /// pointer again. DetachAudioInfoRef releases and then zeroes.
    /// </summary>
    internal static unsafe void ReleaseAudioInfo(AudioInfoPtr* p)
    {
        InternalReleaseAudioInfo(p);
    }

    /// <summary>
    /// No empty check is made. An empty slot yields a null interface pointer that the caller must
    /// test before calling through it.
    /// </summary>
    internal static unsafe ICtsAudioInfo* GetAudioInfo(AudioInfoPtr* p)
    {
        ICtsAudioInfo* result = *(ICtsAudioInfo**)p;
        return result;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsAudioInfoNull(AudioInfoPtr* p, int @null)
    {
        // A nonzero @null raises E_POINTER before the slot is read. Passing 0 is the only way to
        // get a plain answer.
        if (0 != @null)
        {
            _com_issue_error(-2147467261);
        }
        // True means the slot holds 0. Example: after InitAudioInfoRef with @null 0 this returns
        // true, and after AssignAudioInfo with a non-null pointer it returns false.
        return (0 == *((int*)p));
    }

    /// <summary>
    /// Zeroes the slot so a later release or address-of sees an empty reference rather than stale
    /// memory.
    /// </summary>
    internal static unsafe AudioMixerPtr* InitMixerRef(AudioMixerPtr* p)
    {
        *((int*)p) = 0;
        // Returning p allows the freshly zeroed slot to be passed on in the same expression.
        return p;
    }

    /// <summary>
    /// Copy construction shares the source's interface and adds a reference. Both slots then need
    /// their own release.
    /// </summary>
    [SpecialName]
    internal static unsafe AudioMixerPtr* CopyMixerRef(AudioMixerPtr* p, AudioMixerPtr* cp)
    {
        *((int*)p) = *((int*)cp);
        // The add-ref goes through p, which now holds cp's value. The bit copy must therefore
        // precede it, or the wrong value would gain a reference.
        InternalAddRefMixer(p);
        return p;
    }

    /// <summary>
    /// Stores first and adds a reference only on request, in the same order as AssignAudioInfo. The
    /// previous mixer is not released here, which is done by DetachMixerRef.
    /// </summary>
    internal static unsafe AudioMixerPtr* AssignMixerRef(AudioMixerPtr* p, IAudioMixer* pInterface, [MarshalAs(UnmanagedType.U1)] bool fAddRef)
    {
        *((int*)p) = (int)pInterface;
        if (fAddRef)
        {
            InternalAddRefMixer(p);
        }
        return p;
    }

    /// <summary>
    /// A slot filled by AssignMixerRef with fAddRef true, by CopyMixerRef or through DetachMixerRef
    /// holds one reference that this call gives back.
    /// </summary>
    internal static unsafe void ReleaseMixerRef(AudioMixerPtr* p)
    {
        InternalReleaseMixer(p);
    }

    /// <summary>
    /// Raises E_POINTER instead of returning an empty interface, so callers can dereference the
    /// result directly. The same check guards every Get...Checked helper and every other getter
    /// with this test.
    /// </summary>
    internal static unsafe IAudioMixer* GetMixer(AudioMixerPtr* p)
    {
        if (0 == *((int*)p))
        {
            _com_issue_error(-2147467261);
        }
        // Reads the same word that was tested above, now known to be nonzero when this line runs
        // after the check.
        IAudioMixer* result = *(IAudioMixer**)p;
        return result;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsMixerNull(AudioMixerPtr* p, int @null)
    {
        return !IsMixerEmpty(p, @null);
    }

    /// <summary>
    /// Returns the raw slot without releasing it. Passing it as an out-parameter over a non-empty
    /// slot overwrites a reference that is never released. DetachMixerRef releases first.
    /// </summary>
    internal static unsafe IAudioMixer** MixerAddress(AudioMixerPtr* p)
    {
        IAudioMixer** result = (IAudioMixer**)p;
        return result;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsMixerEmpty(AudioMixerPtr* p, int @null)
    {
        if (0 != @null)
        {
            _com_issue_error(-2147467261);
        }
        return (0 == *((int*)p));
    }

    /// <summary>
    /// Computes the absolute value in double and narrows to float. Every float's magnitude is exact
    /// in double, so the result equals the float's absolute value.
    /// </summary>
    internal static float fabsf(float _X)
    {
        return (float)fabs((double)_X);
    }

    /// <summary>
    /// Computes in double and then narrows, so the result is rounded once to float precision.
    /// </summary>
    internal static float log10f(float _X)
    {
        return (float)log10((double)_X);
    }

    /// <summary>
    /// A single-call wrapper used by the three peak scans, so every sample magnitude goes through
    /// fabsf's double path.
    /// </summary>
    internal static float AbsSingle(float _X)
    {
        float result = fabsf(_X);
        return result;
    }

    /// <summary>
    /// Example: 1.0 gives 0 and 0.5 gives about -0.30103, which the meters multiply by 20 to get
    /// about -6.02.
    /// </summary>
    internal static float Log10Single(float _X)
    {
        float result = log10f(_X);
        return result;
    }

    /// <summary>
    /// Checked getter: an empty SoundDataPtr raises E_POINTER here, so a caller that gets a pointer
    /// back can call through it.
    /// </summary>
    internal static unsafe ISoundData* GetSoundData(SoundDataPtr* p)
    {
        if (0 == *((int*)p))
        {
            _com_issue_error(-2147467261);
        }
        ISoundData* result = *(ISoundData**)p;
        return result;
    }

    /// <summary>
    /// Negates IsSoundNullCheck, so it returns true when the SoundDataPtr slot is non-empty and
    /// false when it holds 0.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsSoundDataNull(SoundDataPtr* p, int @null)
    {
        return !IsSoundNullCheck(p, @null);
    }

    /// <summary>
    /// Must run on fresh memory before SoundRefAddress or ReleaseSoundRef, because both act on
    /// whatever value the slot already holds.
    /// </summary>
    internal static unsafe SoundPtr* InitSoundRef(SoundPtr* p)
    {
        *((int*)p) = 0;
        return p;
    }

    /// <summary>
    /// Releases without zeroing. Follow it with InitSoundRef, or use SoundRefAddress, if the slot
    /// will be reused.
    /// </summary>
    internal static unsafe void ReleaseSoundRef(SoundPtr* p)
    {
        InternalReleaseSound(p);
    }

    /// <summary>
    /// Releases the current sound and zeroes the slot before handing out its address. A callee
    /// writing a new reference there then cannot leak the old one. Every Detach...Ref and
    /// ...RefAddress helper with a release follows this order.
    /// </summary>
    internal static unsafe ICtsSnd** SoundRefAddress(SoundPtr* p)
    {
        InternalReleaseSound(p);
        *((int*)p) = 0;
        ICtsSnd** result = (ICtsSnd**)p;
        return result;
    }

    /// <summary>
    /// Raises E_POINTER on an empty slot, which separates it from the raw SoundRefAddress path that
    /// only hands out the address.
    /// </summary>
    internal static unsafe ICtsSnd* GetSound(SoundPtr* p)
    {
        if (0 == *((int*)p))
        {
            _com_issue_error(-2147467261);
        }
        ICtsSnd* result = *(ICtsSnd**)p;
        return result;
    }

    /// <summary>
    /// The parameter is a SoundDataPtr, not a SoundPtr. IsSoundDataNull builds on this helper, and
    /// nothing here tests the SoundPtr slot.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsSoundNullCheck(SoundDataPtr* p, int @null)
    {
        if (0 != @null)
        {
            _com_issue_error(-2147467261);
        }
        return (0 == *((int*)p));
    }

    /// <summary>
    /// Returns one whole-decibel peak level per channel from interleaved 16-bit samples.
    /// sampleCount counts frames, so the buffer must hold sampleCount * channelCount shorts. With
    /// zero channels the result is an empty array and the buffer is never read.
    /// </summary>
    internal static unsafe int[] ComputePeakDbShort(short* pBuf, ulong sampleCount, uint channelCount)
    {
        // The array is sized before the channel test, so zero channels still give a valid empty
        // array. A channelCount above int.MaxValue casts to a negative length, and the allocation
        // throws OverflowException.
        int[] levels = new int[(int)channelCount];
        if (channelCount > 0)
        {
            // A separate walking cursor is used so that pBuf itself is never moved.
            short* sample = pBuf;
            float[] peaks = new float[(int)channelCount];
            // The buffer is interleaved: the inner loop visits one sample per channel and then
            // moves on to the next frame. The pointer only ever advances, so a wrong channelCount
            // misassigns every sample after the first frame.
            for (ulong frame = 0; frame < sampleCount; frame++)
            {
                for (uint channel = 0; channel < channelCount; channel++)
                {
                    // Taking the magnitude makes negative peaks count as much as positive ones.
                    // Converting to float first means -32768 gives 32768 and does not wrap.
                    float magnitude = AbsSingle((float)*sample);
                    // Peaks start at 0 from array initialisation, so a channel that only carries
                    // silence keeps a peak of 0.
                    peaks[(int)channel] = magnitude > peaks[(int)channel] ? magnitude : peaks[(int)channel];
                    // Example: with 2 channels and 3 frames the cursor advances 6 times, visiting
                    // L0 R0 L1 R1 L2 R2 and assigning each value to channel 0, 1, 0, 1, 0, 1.
                    sample++;
                }
            }
            // A second pass converts the stored peaks once per channel. With sampleCount 0 the
            // first loop does nothing and each peak stays at 0.
            for (uint channel = 0; channel < channelCount; channel++)
            {
                // Full scale is 32767. Examples: a peak of 32767 gives 0 dB, and 16384 gives
                // 20*log10(0.5) = -6.02, which the int cast truncates toward zero to -6. A peak of
                // 32768 from -32768 gives about +0.0003 dB, which truncates to 0. A peak of 0
                // takes the log of zero.
                levels[(int)channel] = (int)(20d * Log10Single((float)(peaks[(int)channel] / 32767d)));
            }
        }
        // Index i in the result belongs to the i-th sample of each frame, in the buffer's
        // interleave order.
        return levels;
    }

    /// <summary>
    /// Does the same per-channel peak scan as ComputePeakDbShort, but over interleaved 32-bit
    /// integer samples. The buffer must hold sampleCount * channelCount ints.
    /// </summary>
    internal static unsafe int[] ComputePeakDbInt(int* pBuf, ulong sampleCount, uint channelCount)
    {
        // Uses the same sizing rule as ComputePeakDbShort. Zero channels return an empty array,
        // and counts above int.MaxValue throw on allocation.
        int[] levels = new int[(int)channelCount];
        if (channelCount > 0)
        {
            // The cursor moves in 4-byte steps because it is an int pointer, so each increment
            // reaches the next 32-bit sample.
            int* sample = pBuf;
            float[] peaks = new float[(int)channelCount];
            // Frames form the outer loop and channels the inner loop, so the buffer must be
            // frame-interleaved, not laid out as one block per channel.
            for (ulong frame = 0; frame < sampleCount; frame++)
            {
                for (uint channel = 0; channel < channelCount; channel++)
                {
                    // The int-to-float conversion keeps only 24 bits of mantissa. Peaks are
                    // therefore compared with about seven significant digits, which is enough at
                    // whole-decibel resolution.
                    float magnitude = AbsSingle((float)*sample);
                    peaks[(int)channel] = magnitude > peaks[(int)channel] ? magnitude : peaks[(int)channel];
                    // After sampleCount * channelCount steps the cursor sits just past the last
                    // sample read. Nothing beyond that point is touched.
                    sample++;
                }
            }
            // Dividing by 2^31 rather than 2^31-1 places the largest positive sample at 0 dB.
            // 2147483647 rounds to 2147483648 as a float, and 2147483648 / 2147483648 is exactly
            // 1.
            for (uint channel = 0; channel < channelCount; channel++)
            {
                // Full scale is 2^31 = 2147483648. Example: a peak of 1073741824 gives
                // 20*log10(0.5), which truncates to -6. Even a peak of int.MinValue stays at or
                // below 0 dB.
                levels[(int)channel] = (int)(20d * Log10Single((float)(peaks[(int)channel] / 2147483648d)));
            }
        }
        return levels;
    }

    /// <summary>
    /// Does the same per-channel peak scan over interleaved float samples. The buffer must hold
    /// sampleCount * channelCount floats.
    /// </summary>
    internal static unsafe int[] ComputePeakDbFloat(float* pBuf, ulong sampleCount, uint channelCount)
    {
        // Uses the same empty-array and allocation rules as the other two peak scans.
        int[] levels = new int[(int)channelCount];
        if (channelCount > 0)
        {
            // Float samples are read as they are, with no input scaling, so their full scale is
            // whatever range the producer used.
            float* sample = pBuf;
            float[] peaks = new float[(int)channelCount];
            // This is the same interleaved walk as the integer variants, one float per channel per
            // frame.
            for (ulong frame = 0; frame < sampleCount; frame++)
            {
                for (uint channel = 0; channel < channelCount; channel++)
                {
                    // Float samples are already signed magnitudes and need no conversion before
                    // AbsSingle.
                    float magnitude = AbsSingle(*sample);
                    // Keeps the larger of the stored peak and the new magnitude. NaN comparisons
                    // are false, so a NaN sample leaves the stored peak as it was.
                    peaks[(int)channel] = magnitude > peaks[(int)channel] ? magnitude : peaks[(int)channel];
                    sample++;
                }
            }
            for (uint channel = 0; channel < channelCount; channel++)
            {
                // Full scale is 1.0. A peak of 1.0 gives 0 dB, 0.5 gives -6.02 truncated to -6,
                // and 2.0 gives +6.02, reported as 6. Float input above full scale therefore shows
                // positive levels, which the integer variants cannot reach.
                levels[(int)channel] = (int)(20d * Log10Single((float)(peaks[(int)channel] / 1d)));
            }
        }
        return levels;
    }

    /// <summary>
    /// Packs a timecode into one 32-bit BCD word, one byte per field: hours in bits 24-31, minutes
    /// in 16-23, seconds in 8-15, frames in 0-7. Example: 01:23:45:12 with no flags gives
    /// 0x01234512. TimeCode.Invalid gives 0xFFFFFFFF instead.
    /// </summary>
    internal static uint EncodeTimeCode(TimeCode timeCode)
    {
        // Both flags are assigned on every path through the valid branch before the final OR, so
        // neither is read unassigned.
        uint fieldFlag;
        uint dropFrameFlag;
        // Starts at the all-ones marker, so only the valid branch can replace it.
        uint result = uint.MaxValue;
        if (timeCode != TimeCode.Invalid)
        {
            // Each field becomes two BCD digits, tens in the high nibble and units in the low one,
            // so 23 becomes 0x23. A field of 100 or more no longer fits its byte and spills into
            // the field above it, so every field must stay within 0-99.
            uint hours = timeCode.Hours / 10 << 4 | timeCode.Hours % 10;
            // C# applies / and % before <<, and << before |, so Minutes / 10 is shifted into the
            // high nibble and then combined with Minutes % 10. Example: 59 becomes 5 << 4 | 9 =
            // 0x59.
            uint minutes = timeCode.Minutes / 10 << 4 | timeCode.Minutes % 10;
            // Example: 45 seconds becomes 0x45, whose top bit is clear, so the field flag can
            // still use bit 15.
            uint seconds = timeCode.Seconds / 10 << 4 | timeCode.Seconds % 10;
            // Example: 29 frames becomes 0x29. With the drop-frame flag this byte becomes 0x69.
            uint frames = timeCode.Frames / 10 << 4 | timeCode.Frames % 10;
            // Field and DropFrame are tested separately, so either flag can be set without the
            // other.
            if (timeCode.Field == false)
            {
                fieldFlag = 0;
            }
            else
            {
                // Bit 15 is the top bit of the seconds byte. It is free because the tens digit of
                // seconds is at most 5 and only needs bits 12-14.
                fieldFlag = 0x8000;
            }
            if (timeCode.DropFrame == false)
            {
                dropFrameFlag = 0;
            }
            else
            {
                // Bit 6 is in the frames byte. It stays clear of the frame digits only while the
                // frames tens digit is 3 or less, which holds for frame counts below 40.
                dropFrameFlag = 0x40;
            }
            // The flags are ORed in after the digits are shifted, so they land on the bits
            // described above. Example: 10:00:00:00 with the field flag set gives 0x10008000.
            result = hours << 0x18 | minutes << 0x10 | seconds << 8 | frames | fieldFlag | dropFrameFlag;
        }
        // The result is 0xFFFFFFFF only through the invalid path, because a valid timecode always
        // has its top bits set from hours below 0xFF.
        return result;
    }

    /// <summary>
    /// Zeroing first lets StreamRefAddress's release step see 0 instead of leftover memory on a
    /// slot that was never filled.
    /// </summary>
    internal static unsafe CHalStreamPtr* InitStreamRef(CHalStreamPtr* p)
    {
        *((int*)p) = 0;
        return p;
    }

    /// <summary>
    /// SpecialName marks this as a special member to tools. The body is the same copy-then-add-ref
    /// sequence as CopyMixerRef.
    /// </summary>
    [SpecialName]
    internal static unsafe CHalStreamPtr* CopyStreamRef(CHalStreamPtr* p, CHalStreamPtr* cp)
    {
        *((int*)p) = *((int*)cp);
        // The add-ref reads the copied value through p, so the copy on the line above must come
        // first.
        InternalAddRefStream(p);
        return p;
    }

    /// <summary>
    /// Does not zero the slot. Reuse it only after InitStreamRef or through StreamRefAddress.
    /// </summary>
    internal static unsafe void ReleaseStreamRef(CHalStreamPtr* p)
    {
        InternalReleaseStream(p);
    }

    /// <summary>
    /// Returns the raw pointer without the empty check. It may return null, unlike
    /// GetStreamChecked.
    /// </summary>
    internal static unsafe ICHalStream* GetStream(CHalStreamPtr* p)
    {
        ICHalStream* result = *(ICHalStream**)p;
        return result;
    }

    /// <summary>
    /// Releases and zeroes before handing out the slot, so it fits refilling a stream slot.
    /// StreamAddress returns the same slot without the release.
    /// </summary>
    internal static unsafe ICHalStream** StreamRefAddress(CHalStreamPtr* p)
    {
        InternalReleaseStream(p);
        *((int*)p) = 0;
        ICHalStream** result = (ICHalStream**)p;
        return result;
    }

    /// <summary>
    /// Use this where the stream must exist: an empty slot raises E_POINTER here, whereas GetStream
    /// returns a null pointer.
    /// </summary>
    internal static unsafe ICHalStream* GetStreamChecked(CHalStreamPtr* p)
    {
        if (0 == *((int*)p))
        {
            _com_issue_error(-2147467261);
        }
        ICHalStream* result = *(ICHalStream**)p;
        return result;
    }

    /// <summary>
    /// Must precede FormatRefAddress or ReleaseFormatRef on fresh memory, since both act on the
    /// current slot value.
    /// </summary>
    internal static unsafe StreamFormatPtr* InitFormatRef(StreamFormatPtr* p)
    {
        *((int*)p) = 0;
        return p;
    }

    /// <summary>
    /// Gives back the one reference the slot holds. The slot keeps its old bits until InitFormatRef
    /// or FormatRefAddress clears them.
    /// </summary>
    internal static unsafe void ReleaseFormatRef(StreamFormatPtr* p)
    {
        InternalReleaseFormat(p);
    }

    /// <summary>
    /// Unchecked: an empty format slot returns a null pointer instead of raising.
    /// </summary>
    internal static unsafe IStreamFormat* GetFormat(StreamFormatPtr* p)
    {
        IStreamFormat* result = *(IStreamFormat**)p;
        return result;
    }

    /// <summary>
    /// Release, zero, then hand out. A callee that writes a new format here cannot overwrite a live
    /// reference.
    /// </summary>
    internal static unsafe IStreamFormat** FormatRefAddress(StreamFormatPtr* p)
    {
        InternalReleaseFormat(p);
        *((int*)p) = 0;
        IStreamFormat** result = (IStreamFormat**)p;
        return result;
    }

    /// <summary>
    /// Pairs with AssignFileSequenceRef with fAddRef true, or with a fill through
    /// DetachFileSequenceRef. Each filled slot needs one release.
    /// </summary>
    internal static unsafe void ReleaseSequenceRef(FileSequencePtr* p)
    {
        InternalReleaseFileSequence(p);
    }

    /// <summary>
    /// Checked getter: an empty sequence slot raises E_POINTER before any caller can dereference
    /// it.
    /// </summary>
    internal static unsafe IFileSequence* GetFileSequence(FileSequencePtr* p)
    {
        if (0 == *((int*)p))
        {
            _com_issue_error(-2147467261);
        }
        IFileSequence* result = *(IFileSequence**)p;
        return result;
    }

    /// <summary>
    /// Releases the current mixer and zeroes the slot so the returned address can receive a fresh
    /// reference.
    /// </summary>
    internal static unsafe IAudioMixer** DetachMixerRef(AudioMixerPtr* p)
    {
        InternalReleaseMixer(p);
        *((int*)p) = 0;
        IAudioMixer** result = (IAudioMixer**)p;
        return result;
    }

    /// <summary>
    /// The store and the optional add-ref run in that order. A slot that already holds a device
    /// control loses that reference unless it was released first.
    /// </summary>
    internal static unsafe DeviceControlPtr* AssignDeviceControlRef(DeviceControlPtr* p, ICHalDeviceControl* pInterface, [MarshalAs(UnmanagedType.U1)] bool fAddRef)
    {
        *((int*)p) = (int)pInterface;
        if (fAddRef)
        {
            InternalAddRefDeviceControl(p);
        }
        return p;
    }

    /// <summary>
    /// Releases the device control's reference without clearing the slot, unlike
    /// DetachDeviceControlRef.
    /// </summary>
    internal static unsafe void ReleaseDeviceControlRef(DeviceControlPtr* p)
    {
        InternalReleaseDeviceControl(p);
    }

    /// <summary>
    /// Zeroes the slot, so a later PreviewUnitRefAddress can release it without acting on leftover
    /// memory.
    /// </summary>
    internal static unsafe PreviewUnitPtr* InitPreviewUnitRef(PreviewUnitPtr* p)
    {
        *((int*)p) = 0;
        return p;
    }

    internal static unsafe void ReleasePreviewUnitRef(PreviewUnitPtr* p)
    {
        InternalReleasePreviewUnit(p);
    }

    /// <summary>
    /// Releases the current preview unit and clears the slot before exposing it as an
    /// out-parameter.
    /// </summary>
    internal static unsafe IPreviewUnit** PreviewUnitRefAddress(PreviewUnitPtr* p)
    {
        InternalReleasePreviewUnit(p);
        *((int*)p) = 0;
        IPreviewUnit** result = (IPreviewUnit**)p;
        return result;
    }

    /// <summary>
    /// With fAddRef false the slot takes over the caller's reference to the callback. With true,
    /// the caller keeps its own and the slot holds a second one.
    /// </summary>
    internal static unsafe PlayoutEngineEventCallbackPtr* AssignPlayoutEngineCallback(PlayoutEngineEventCallbackPtr* p, IPlayoutEngineEventCallback* pInterface, [MarshalAs(UnmanagedType.U1)] bool fAddRef)
    {
        *((int*)p) = (int)pInterface;
        if (fAddRef)
        {
            InternalAddRefPlayoutEngineCallback(p);
        }
        return p;
    }

    /// <summary>
    /// Gives back the callback reference held in the slot. The slot value itself stays as it was.
    /// </summary>
    internal static unsafe void ReleasePlayoutEngineCallback(PlayoutEngineEventCallbackPtr* p)
    {
        InternalReleasePlayoutEngineCallback(p);
    }

    /// <summary>
    /// Unchecked getter, so a callback that was never set comes back as a null pointer that must be
    /// tested before a call.
    /// </summary>
    internal static unsafe IPlayoutEngineEventCallback* GetPlayoutEngineCallback(PlayoutEngineEventCallbackPtr* p)
    {
        IPlayoutEngineEventCallback* result = *(IPlayoutEngineEventCallback**)p;
        return result;
    }

    /// <summary>
    /// Gives the raw slot with no release. The caller must know it is empty before a callee writes
    /// into it. The same rule applies to every other ...Address helper that has no release step.
    /// </summary>
    internal static unsafe IPlayoutEngineEventCallback** PlayoutEngineCallbackAddress(PlayoutEngineEventCallbackPtr* p)
    {
        IPlayoutEngineEventCallback** result = (IPlayoutEngineEventCallback**)p;
        return result;
    }

    /// <summary>
    /// Stores the renderer event callback and adds a reference only when fAddRef is true, in the
    /// same order as the other Assign helpers.
    /// </summary>
    internal static unsafe PlayoutRendererEventCallbackPtr* AssignRendererEventCallback(PlayoutRendererEventCallbackPtr* p, IPlayoutRendererEventCallback* pInterface, [MarshalAs(UnmanagedType.U1)] bool fAddRef)
    {
        *((int*)p) = (int)pInterface;
        if (fAddRef)
        {
            InternalAddRefRendererEventCallback(p);
        }
        return p;
    }

    internal static unsafe void ReleaseRendererEventCallback(PlayoutRendererEventCallbackPtr* p)
    {
        InternalReleaseRendererEventCallback(p);
    }

    /// <summary>
    /// Returns the raw pointer, which is null when no renderer event callback is set.
    /// </summary>
    internal static unsafe IPlayoutRendererEventCallback* GetRendererEventCallback(PlayoutRendererEventCallbackPtr* p)
    {
        IPlayoutRendererEventCallback* result = *(IPlayoutRendererEventCallback**)p;
        return result;
    }

    /// <summary>
    /// No release step. The slot should be empty before a callee writes a callback into it.
    /// </summary>
    internal static unsafe IPlayoutRendererEventCallback** RendererEventCallbackAddress(PlayoutRendererEventCallbackPtr* p)
    {
        IPlayoutRendererEventCallback** result = (IPlayoutRendererEventCallback**)p;
        return result;
    }

    /// <summary>
    /// The same store-then-optional-add-ref sequence applies for the renderer update callback.
    /// </summary>
    internal static unsafe PlayoutRendererUpdateCallbackPtr* AssignRendererUpdateCallback(PlayoutRendererUpdateCallbackPtr* p, IPlayoutRendererUpdateCallback* pInterface, [MarshalAs(UnmanagedType.U1)] bool fAddRef)
    {
        *((int*)p) = (int)pInterface;
        if (fAddRef)
        {
            InternalAddRefRendererUpdateCallback(p);
        }
        return p;
    }

    internal static unsafe void ReleaseRendererUpdateCallback(PlayoutRendererUpdateCallbackPtr* p)
    {
        InternalReleaseRendererUpdateCallback(p);
    }

    /// <summary>
    /// Unchecked, like the other callback getters here, so the caller must test for null.
    /// </summary>
    internal static unsafe IPlayoutRendererUpdateCallback* GetRendererUpdateCallback(PlayoutRendererUpdateCallbackPtr* p)
    {
        IPlayoutRendererUpdateCallback* result = *(IPlayoutRendererUpdateCallback**)p;
        return result;
    }

    internal static unsafe IPlayoutRendererUpdateCallback** RendererUpdateCallbackAddress(PlayoutRendererUpdateCallbackPtr* p)
    {
        IPlayoutRendererUpdateCallback** result = (IPlayoutRendererUpdateCallback**)p;
        return result;
    }

    /// <summary>
    /// Clears the HAL slot so that DetachTalsadexHalRef or ReleaseTalsadexHalRef on it starts from
    /// an empty value.
    /// </summary>
    internal static unsafe TalsadexHalPtr* InitTalsadexHalRef(TalsadexHalPtr* p)
    {
        *((int*)p) = 0;
        return p;
    }

    internal static unsafe void ReleaseTalsadexHalRef(TalsadexHalPtr* p)
    {
        InternalReleaseTalsadexHal(p);
    }

    /// <summary>
    /// Suited to refilling: the old HAL reference is released before the slot is zeroed and
    /// exposed.
    /// </summary>
    internal static unsafe ITalsadexHal** DetachTalsadexHalRef(TalsadexHalPtr* p)
    {
        InternalReleaseTalsadexHal(p);
        *((int*)p) = 0;
        ITalsadexHal** result = (ITalsadexHal**)p;
        return result;
    }

    /// <summary>
    /// Hands out the slot with whatever it holds. Use it on a slot known to be empty, or
    /// DetachTalsadexHalRef otherwise.
    /// </summary>
    internal static unsafe ITalsadexHal** TalsadexHalRefAddress(TalsadexHalPtr* p)
    {
        ITalsadexHal** result = (ITalsadexHal**)p;
        return result;
    }

    /// <summary>
    /// Unchecked read of the CHal slot. GetICHal is the variant that raises on empty.
    /// </summary>
    internal static unsafe ICHal* GetICHalNoCheck(CHalPtr* p)
    {
        ICHal* result = *(ICHal**)p;
        return result;
    }

    /// <summary>
    /// Raises E_POINTER on an empty CHal slot. That makes it the form to use when passing the
    /// hardware interface into CreatePlayoutCore or CreateRecordCore.
    /// </summary>
    internal static unsafe ICHal* GetICHal(CHalPtr* p)
    {
        if (0 == *((int*)p))
        {
            _com_issue_error(-2147467261);
        }
        ICHal* result = *(ICHal**)p;
        return result;
    }

    /// <summary>
    /// Raw slot address with no release. DetachICHalRef releases and zeroes first.
    /// </summary>
    internal static unsafe ICHal** ICHalRefAddress(CHalPtr* p)
    {
        ICHal** result = (ICHal**)p;
        return result;
    }

    /// <summary>
    /// Zeroing precedes any DetachPlayoutCoreRef or ReleasePlayoutCoreRef on new memory, since both
    /// act on the stored value.
    /// </summary>
    internal static unsafe PlayoutCorePtr* InitPlayoutCoreRef(PlayoutCorePtr* p)
    {
        *((int*)p) = 0;
        return p;
    }

    internal static unsafe void ReleasePlayoutCoreRef(PlayoutCorePtr* p)
    {
        InternalReleasePlayoutCore(p);
    }

    /// <summary>
    /// The emptied slot matches CreatePlayoutCore's out parameter, so a new core can be created
    /// into it without dropping the old one unreleased.
    /// </summary>
    internal static unsafe IPlayoutCore** DetachPlayoutCoreRef(PlayoutCorePtr* p)
    {
        InternalReleasePlayoutCore(p);
        *((int*)p) = 0;
        IPlayoutCore** result = (IPlayoutCore**)p;
        return result;
    }

    /// <summary>
    /// Checked: a playout core slot left empty, for example after a failed create, raises here
    /// instead of returning null.
    /// </summary>
    internal static unsafe IPlayoutCore* GetPlayoutCore(PlayoutCorePtr* p)
    {
        if (0 == *((int*)p))
        {
            _com_issue_error(-2147467261);
        }
        IPlayoutCore* result = *(IPlayoutCore**)p;
        return result;
    }

    /// <summary>
    /// Exposes the slot without releasing it. Writing a new core through it over a filled slot
    /// leaves the old reference held but unreachable from the slot.
    /// </summary>
    internal static unsafe IPlayoutCore** PlayoutCoreRefAddress(PlayoutCorePtr* p)
    {
        IPlayoutCore** result = (IPlayoutCore**)p;
        return result;
    }

    /// <summary>
    /// Clears the engine slot before its first release or detach.
    /// </summary>
    internal static unsafe PlayoutEnginePtr* InitPlayoutEngineRef(PlayoutEnginePtr* p)
    {
        *((int*)p) = 0;
        return p;
    }

    internal static unsafe void ReleasePlayoutEngineRef(PlayoutEnginePtr* p)
    {
        InternalReleasePlayoutEngine(p);
    }

    /// <summary>
    /// Release, then zero, then hand out. The previous engine's reference is given back before the
    /// slot is reused.
    /// </summary>
    internal static unsafe IPlayoutEngine** DetachPlayoutEngineRef(PlayoutEnginePtr* p)
    {
        InternalReleasePlayoutEngine(p);
        *((int*)p) = 0;
        IPlayoutEngine** result = (IPlayoutEngine**)p;
        return result;
    }

    /// <summary>
    /// Raises E_POINTER when no engine is held.
    /// </summary>
    internal static unsafe IPlayoutEngine* GetPlayoutEngine(PlayoutEnginePtr* p)
    {
        if (0 == *((int*)p))
        {
            _com_issue_error(-2147467261);
        }
        IPlayoutEngine* result = *(IPlayoutEngine**)p;
        return result;
    }

    internal static unsafe IPlayoutEngine** PlayoutEngineRefAddress(PlayoutEnginePtr* p)
    {
        IPlayoutEngine** result = (IPlayoutEngine**)p;
        return result;
    }

    /// <summary>
    /// Takes over or adds a reference to the preview container, depending on fAddRef.
    /// </summary>
    internal static unsafe PreviewContainerPtr* AssignPreviewContainer(PreviewContainerPtr* p, IPreviewContainer* pInterface, [MarshalAs(UnmanagedType.U1)] bool fAddRef)
    {
        *((int*)p) = (int)pInterface;
        if (fAddRef)
        {
            InternalAddRefPreviewContainer(p);
        }
        return p;
    }

    internal static unsafe void ReleasePreviewContainer(PreviewContainerPtr* p)
    {
        InternalReleasePreviewContainer(p);
    }

    /// <summary>
    /// Checked getter: an empty container slot raises instead of returning null.
    /// </summary>
    internal static unsafe IPreviewContainer* GetPreviewContainer(PreviewContainerPtr* p)
    {
        if (0 == *((int*)p))
        {
            _com_issue_error(-2147467261);
        }
        IPreviewContainer* result = *(IPreviewContainer**)p;
        return result;
    }

    /// <summary>
    /// Raw slot with no release. An existing container reference is kept and would be overwritten
    /// by a callee that writes here.
    /// </summary>
    internal static unsafe IPreviewContainer** PreviewContainerAddress(PreviewContainerPtr* p)
    {
        IPreviewContainer** result = (IPreviewContainer**)p;
        return result;
    }

    /// <summary>
    /// Stores the data callback and optionally adds a reference, in the same order as the other
    /// Assign helpers.
    /// </summary>
    internal static unsafe CHalDataCallbackPtr* AssignDataCallback(CHalDataCallbackPtr* p, ICHalDataCallback* pInterface, [MarshalAs(UnmanagedType.U1)] bool fAddRef)
    {
        *((int*)p) = (int)pInterface;
        if (fAddRef)
        {
            InternalAddRefDataCallback(p);
        }
        return p;
    }

    internal static unsafe void ReleaseDataCallback(CHalDataCallbackPtr* p)
    {
        InternalReleaseDataCallback(p);
    }

    /// <summary>
    /// Unchecked, so an unset data callback reads as null.
    /// </summary>
    internal static unsafe ICHalDataCallback* GetDataCallback(CHalDataCallbackPtr* p)
    {
        ICHalDataCallback* result = *(ICHalDataCallback**)p;
        return result;
    }

    internal static unsafe ICHalDataCallback** DataCallbackAddress(CHalDataCallbackPtr* p)
    {
        ICHalDataCallback** result = (ICHalDataCallback**)p;
        return result;
    }

    /// <summary>
    /// Clears the importer slot so that DetachImporterRef and ReleaseImporterRef start from 0.
    /// </summary>
    internal static unsafe EvvoniaPlayoutImporterPtr* InitImporterRef(EvvoniaPlayoutImporterPtr* p)
    {
        *((int*)p) = 0;
        return p;
    }

    internal static unsafe void ReleaseImporterRef(EvvoniaPlayoutImporterPtr* p)
    {
        InternalReleaseImporter(p);
    }

    /// <summary>
    /// Gives back the old importer before exposing the slot for a new one.
    /// </summary>
    internal static unsafe IEvvoniaPlayoutImporter** DetachImporterRef(EvvoniaPlayoutImporterPtr* p)
    {
        InternalReleaseImporter(p);
        *((int*)p) = 0;
        IEvvoniaPlayoutImporter** result = (IEvvoniaPlayoutImporter**)p;
        return result;
    }

    /// <summary>
    /// Raises E_POINTER on an empty importer slot.
    /// </summary>
    internal static unsafe IEvvoniaPlayoutImporter* GetImporter(EvvoniaPlayoutImporterPtr* p)
    {
        if (0 == *((int*)p))
        {
            _com_issue_error(-2147467261);
        }
        IEvvoniaPlayoutImporter* result = *(IEvvoniaPlayoutImporter**)p;
        return result;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsImporterNull(EvvoniaPlayoutImporterPtr* p, int @null)
    {
        return !IsImporterHandleNull(p, @null);
    }

    /// <summary>
    /// Zeroes the renderer slot before first use.
    /// </summary>
    internal static unsafe EvvoniaPlayoutRendererPtr* InitRendererRef(EvvoniaPlayoutRendererPtr* p)
    {
        *((int*)p) = 0;
        return p;
    }

    internal static unsafe void ReleaseRendererRef(EvvoniaPlayoutRendererPtr* p)
    {
        InternalReleaseRenderer(p);
    }

    /// <summary>
    /// Releases the held renderer and clears the slot before returning its address.
    /// </summary>
    internal static unsafe IEvvoniaPlayoutRenderer** DetachRendererRef(EvvoniaPlayoutRendererPtr* p)
    {
        InternalReleaseRenderer(p);
        *((int*)p) = 0;
        IEvvoniaPlayoutRenderer** result = (IEvvoniaPlayoutRenderer**)p;
        return result;
    }

    /// <summary>
    /// Raises E_POINTER when no renderer is held.
    /// </summary>
    internal static unsafe IEvvoniaPlayoutRenderer* GetRenderer(EvvoniaPlayoutRendererPtr* p)
    {
        if (0 == *((int*)p))
        {
            _com_issue_error(-2147467261);
        }
        IEvvoniaPlayoutRenderer* result = *(IEvvoniaPlayoutRenderer**)p;
        return result;
    }

    /// <summary>
    /// Negation of IsRendererHandleNull: true for a held renderer, false for an empty slot.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsRendererNull(EvvoniaPlayoutRendererPtr* p, int @null)
    {
        return !IsRendererHandleNull(p, @null);
    }

    /// <summary>
    /// Zeroes the stream enumerator slot before first use.
    /// </summary>
    internal static unsafe EnumCHalStreamPtr* InitEnumStreamRef(EnumCHalStreamPtr* p)
    {
        *((int*)p) = 0;
        return p;
    }

    internal static unsafe void ReleaseEnumStreamRef(EnumCHalStreamPtr* p)
    {
        InternalReleaseEnumStream(p);
    }

    /// <summary>
    /// Releases the current stream enumerator and clears the slot before handing it out.
    /// </summary>
    internal static unsafe IEnumCHalStream** DetachEnumStreamRef(EnumCHalStreamPtr* p)
    {
        InternalReleaseEnumStream(p);
        *((int*)p) = 0;
        IEnumCHalStream** result = (IEnumCHalStream**)p;
        return result;
    }

    /// <summary>
    /// Checked: an empty enumerator slot raises instead of returning null.
    /// </summary>
    internal static unsafe IEnumCHalStream* GetEnumStream(EnumCHalStreamPtr* p)
    {
        if (0 == *((int*)p))
        {
            _com_issue_error(-2147467261);
        }
        IEnumCHalStream* result = *(IEnumCHalStream**)p;
        return result;
    }

    /// <summary>
    /// Zeroes the format list slot before first use.
    /// </summary>
    internal static unsafe StreamFormatListPtr* InitFormatListRef(StreamFormatListPtr* p)
    {
        *((int*)p) = 0;
        return p;
    }

    internal static unsafe void ReleaseFormatListRef(StreamFormatListPtr* p)
    {
        InternalReleaseFormatList(p);
    }

    /// <summary>
    /// Release, zero, then expose, so a new format list can be written without holding on to the
    /// old one.
    /// </summary>
    internal static unsafe IStreamFormatList** DetachFormatListRef(StreamFormatListPtr* p)
    {
        InternalReleaseFormatList(p);
        *((int*)p) = 0;
        IStreamFormatList** result = (IStreamFormatList**)p;
        return result;
    }

    /// <summary>
    /// Raises E_POINTER on an empty format list slot.
    /// </summary>
    internal static unsafe IStreamFormatList* GetFormatList(StreamFormatListPtr* p)
    {
        if (0 == *((int*)p))
        {
            _com_issue_error(-2147467261);
        }
        IStreamFormatList* result = *(IStreamFormatList**)p;
        return result;
    }

    /// <summary>
    /// Clears the playout source slot before its first release or detach.
    /// </summary>
    internal static unsafe PlayoutSourcePtr* InitPlayoutSourceRef(PlayoutSourcePtr* p)
    {
        *((int*)p) = 0;
        return p;
    }

    internal static unsafe void ReleasePlayoutSourceRef(PlayoutSourcePtr* p)
    {
        InternalReleasePlayoutSource(p);
    }

    /// <summary>
    /// Unchecked, so no playout source reads as null.
    /// </summary>
    internal static unsafe IPlayoutSource* GetPlayoutSource(PlayoutSourcePtr* p)
    {
        IPlayoutSource* result = *(IPlayoutSource**)p;
        return result;
    }

    /// <summary>
    /// Releases and zeroes first, so the playout source slot can be refilled.
    /// </summary>
    internal static unsafe IPlayoutSource** DetachPlayoutSourceRef(PlayoutSourcePtr* p)
    {
        InternalReleasePlayoutSource(p);
        *((int*)p) = 0;
        IPlayoutSource** result = (IPlayoutSource**)p;
        return result;
    }

    /// <summary>
    /// Clears the blank source slot before DetachBlankSourceRef or ReleaseBlankSourceRef touches
    /// it.
    /// </summary>
    internal static unsafe BlankSourcePtr* InitBlankSourceRef(BlankSourcePtr* p)
    {
        *((int*)p) = 0;
        return p;
    }

    internal static unsafe void ReleaseBlankSourceRef(BlankSourcePtr* p)
    {
        InternalReleaseBlankSource(p);
    }

    /// <summary>
    /// This is the slot to pass to CreateBlankSource: the previous source is released and the slot
    /// is 0 when the callee writes into it.
    /// </summary>
    internal static unsafe IBlankSource** DetachBlankSourceRef(BlankSourcePtr* p)
    {
        InternalReleaseBlankSource(p);
        *((int*)p) = 0;
        IBlankSource** result = (IBlankSource**)p;
        return result;
    }

    /// <summary>
    /// Checked: if CreateBlankSource left the slot at 0, this raises instead of returning null.
    /// </summary>
    internal static unsafe IBlankSource* GetBlankSource(BlankSourcePtr* p)
    {
        if (0 == *((int*)p))
        {
            _com_issue_error(-2147467261);
        }
        IBlankSource* result = *(IBlankSource**)p;
        return result;
    }

    /// <summary>
    /// Zeroes the playout importer slot before first use.
    /// </summary>
    internal static unsafe PlayoutImporterPtr* InitPlayoutImporterRef(PlayoutImporterPtr* p)
    {
        *((int*)p) = 0;
        return p;
    }

    internal static unsafe void ReleasePlayoutImporterRef(PlayoutImporterPtr* p)
    {
        InternalReleasePlayoutImporter(p);
    }

    /// <summary>
    /// Raw read that may be null. GetPlayoutImporterChecked raises on the same empty slot.
    /// </summary>
    internal static unsafe IPlayoutImporter* GetPlayoutImporter(PlayoutImporterPtr* p)
    {
        IPlayoutImporter* result = *(IPlayoutImporter**)p;
        return result;
    }

    /// <summary>
    /// Releases and clears the playout importer before its address is handed out.
    /// </summary>
    internal static unsafe IPlayoutImporter** DetachPlayoutImporterRef(PlayoutImporterPtr* p)
    {
        InternalReleasePlayoutImporter(p);
        *((int*)p) = 0;
        IPlayoutImporter** result = (IPlayoutImporter**)p;
        return result;
    }

    /// <summary>
    /// Checked version of GetPlayoutImporter, for callers that need a usable pointer.
    /// </summary>
    internal static unsafe IPlayoutImporter* GetPlayoutImporterChecked(PlayoutImporterPtr* p)
    {
        if (0 == *((int*)p))
        {
            _com_issue_error(-2147467261);
        }
        IPlayoutImporter* result = *(IPlayoutImporter**)p;
        return result;
    }

    /// <summary>
    /// No release step. Use it on an empty slot, or DetachPlayoutImporterRef otherwise.
    /// </summary>
    internal static unsafe IPlayoutImporter** PlayoutImporterRefAddress(PlayoutImporterPtr* p)
    {
        IPlayoutImporter** result = (IPlayoutImporter**)p;
        return result;
    }

    /// <summary>
    /// Zeroes the playout renderer slot before first use.
    /// </summary>
    internal static unsafe PlayoutRendererPtr* InitPlayoutRendererRef(PlayoutRendererPtr* p)
    {
        *((int*)p) = 0;
        return p;
    }

    internal static unsafe void ReleasePlayoutRendererRef(PlayoutRendererPtr* p)
    {
        InternalReleasePlayoutRenderer(p);
    }

    /// <summary>
    /// Raw read that may be null. GetPlayoutRendererChecked raises on an empty slot instead.
    /// </summary>
    internal static unsafe IPlayoutRenderer* GetPlayoutRenderer(PlayoutRendererPtr* p)
    {
        IPlayoutRenderer* result = *(IPlayoutRenderer**)p;
        return result;
    }

    /// <summary>
    /// Release, zero, expose: the old renderer is given back before a new one is written.
    /// </summary>
    internal static unsafe IPlayoutRenderer** DetachPlayoutRendererRef(PlayoutRendererPtr* p)
    {
        InternalReleasePlayoutRenderer(p);
        *((int*)p) = 0;
        IPlayoutRenderer** result = (IPlayoutRenderer**)p;
        return result;
    }

    /// <summary>
    /// Checked version of GetPlayoutRenderer.
    /// </summary>
    internal static unsafe IPlayoutRenderer* GetPlayoutRendererChecked(PlayoutRendererPtr* p)
    {
        if (0 == *((int*)p))
        {
            _com_issue_error(-2147467261);
        }
        IPlayoutRenderer* result = *(IPlayoutRenderer**)p;
        return result;
    }

    /// <summary>
    /// Raw address with no release. Writing through it over a filled slot overwrites a live
    /// reference.
    /// </summary>
    internal static unsafe IPlayoutRenderer** PlayoutRendererRefAddress(PlayoutRendererPtr* p)
    {
        IPlayoutRenderer** result = (IPlayoutRenderer**)p;
        return result;
    }

    /// <summary>
    /// Clears the state-changed event slot before first use.
    /// </summary>
    internal static unsafe PlayoutStateChangedEventPtr* InitStateEventRef(PlayoutStateChangedEventPtr* p)
    {
        *((int*)p) = 0;
        return p;
    }

    internal static unsafe void ReleaseStateEventRef(PlayoutStateChangedEventPtr* p)
    {
        InternalReleaseStateEvent(p);
    }

    /// <summary>
    /// Releases the previous state event before a new one is written into the slot.
    /// </summary>
    internal static unsafe IPlayoutEngineStateChangedEvent** DetachStateEventRef(PlayoutStateChangedEventPtr* p)
    {
        InternalReleaseStateEvent(p);
        *((int*)p) = 0;
        IPlayoutEngineStateChangedEvent** result = (IPlayoutEngineStateChangedEvent**)p;
        return result;
    }

    /// <summary>
    /// Raises E_POINTER when no state event is held.
    /// </summary>
    internal static unsafe IPlayoutEngineStateChangedEvent* GetStateEvent(PlayoutStateChangedEventPtr* p)
    {
        if (0 == *((int*)p))
        {
            _com_issue_error(-2147467261);
        }
        IPlayoutEngineStateChangedEvent* result = *(IPlayoutEngineStateChangedEvent**)p;
        return result;
    }

    /// <summary>
    /// With fAddRef false the slot keeps the caller's reference to the engine event, and with true
    /// it adds one of its own.
    /// </summary>
    internal static unsafe PlayoutEngineEventPtr* AssignEngineEvent(PlayoutEngineEventPtr* p, IPlayoutEngineEvent* pInterface, [MarshalAs(UnmanagedType.U1)] bool fAddRef)
    {
        *((int*)p) = (int)pInterface;
        if (fAddRef)
        {
            InternalAddRefEngineEvent(p);
        }
        return p;
    }

    internal static unsafe void ReleaseEngineEvent(PlayoutEngineEventPtr* p)
    {
        InternalReleaseEngineEvent(p);
    }

    /// <summary>
    /// Checked: an empty engine event slot raises.
    /// </summary>
    internal static unsafe IPlayoutEngineEvent* GetEngineEvent(PlayoutEngineEventPtr* p)
    {
        if (0 == *((int*)p))
        {
            _com_issue_error(-2147467261);
        }
        IPlayoutEngineEvent* result = *(IPlayoutEngineEvent**)p;
        return result;
    }

    /// <summary>
    /// Zeroes the error event slot before first use.
    /// </summary>
    internal static unsafe PlayoutErrorEventPtr* InitErrorEventRef(PlayoutErrorEventPtr* p)
    {
        *((int*)p) = 0;
        return p;
    }

    internal static unsafe void ReleaseErrorEventRef(PlayoutErrorEventPtr* p)
    {
        InternalReleaseErrorEvent(p);
    }

    /// <summary>
    /// Releases and clears the error event slot before exposing it.
    /// </summary>
    internal static unsafe IPlayoutEngineErrorEvent** DetachErrorEventRef(PlayoutErrorEventPtr* p)
    {
        InternalReleaseErrorEvent(p);
        *((int*)p) = 0;
        IPlayoutEngineErrorEvent** result = (IPlayoutEngineErrorEvent**)p;
        return result;
    }

    /// <summary>
    /// Raises E_POINTER when no error event is held.
    /// </summary>
    internal static unsafe IPlayoutEngineErrorEvent* GetErrorEvent(PlayoutErrorEventPtr* p)
    {
        if (0 == *((int*)p))
        {
            _com_issue_error(-2147467261);
        }
        IPlayoutEngineErrorEvent* result = *(IPlayoutEngineErrorEvent**)p;
        return result;
    }

    /// <summary>
    /// Clears the delay event slot so that the first DetachDelayEventRef releases nothing.
    /// </summary>
    internal static unsafe DelayDetectedEventPtr* InitDelayEventRef(DelayDetectedEventPtr* p)
    {
        *((int*)p) = 0;
        return p;
    }

    internal static unsafe void ReleaseDelayEventRef(DelayDetectedEventPtr* p)
    {
        InternalReleaseDelayEvent(p);
    }

    /// <summary>
    /// Gives back the old delay event and zeroes the slot before handing it out.
    /// </summary>
    internal static unsafe IPlayoutRendererDelayDetectedEvent** DetachDelayEventRef(DelayDetectedEventPtr* p)
    {
        InternalReleaseDelayEvent(p);
        *((int*)p) = 0;
        IPlayoutRendererDelayDetectedEvent** result = (IPlayoutRendererDelayDetectedEvent**)p;
        return result;
    }

    /// <summary>
    /// Stores the renderer event and adds a reference only on request.
    /// </summary>
    internal static unsafe PlayoutRendererEventPtr* AssignRendererEvent(PlayoutRendererEventPtr* p, IPlayoutRendererEvent* pInterface, [MarshalAs(UnmanagedType.U1)] bool fAddRef)
    {
        *((int*)p) = (int)pInterface;
        if (fAddRef)
        {
            InternalAddRefRendererEvent(p);
        }
        return p;
    }

    internal static unsafe void ReleaseRendererEvent(PlayoutRendererEventPtr* p)
    {
        InternalReleaseRendererEvent(p);
    }

    /// <summary>
    /// Checked getter for the renderer event.
    /// </summary>
    internal static unsafe IPlayoutRendererEvent* GetRendererEvent(PlayoutRendererEventPtr* p)
    {
        if (0 == *((int*)p))
        {
            _com_issue_error(-2147467261);
        }
        IPlayoutRendererEvent* result = *(IPlayoutRendererEvent**)p;
        return result;
    }

    /// <summary>
    /// Zeroes the content list slot. DetachContentListRef performs the release-and-clear step for
    /// it.
    /// </summary>
    internal static unsafe ContentDataListPtr* InitContentListRef(ContentDataListPtr* p)
    {
        *((int*)p) = 0;
        return p;
    }

    internal static unsafe void ReleaseContentListRef(ContentDataListPtr* p)
    {
        InternalReleaseContentList(p);
    }

    /// <summary>
    /// Raises E_POINTER on an empty content list.
    /// </summary>
    internal static unsafe IContentDataList* GetContentList(ContentDataListPtr* p)
    {
        if (0 == *((int*)p))
        {
            _com_issue_error(-2147467261);
        }
        IContentDataList* result = *(IContentDataList**)p;
        return result;
    }

    internal static unsafe ContentDataPtr* InitContentRef(ContentDataPtr* p)
    {
        *((int*)p) = 0;
        return p;
    }

    /// <summary>
    /// The store comes before the optional add-ref, and any content already held is not released
    /// first.
    /// </summary>
    internal static unsafe ContentDataPtr* AssignContentRef(ContentDataPtr* p, IContentData* pInterface, [MarshalAs(UnmanagedType.U1)] bool fAddRef)
    {
        *((int*)p) = (int)pInterface;
        if (fAddRef)
        {
            InternalAddRefContent(p);
        }
        return p;
    }

    internal static unsafe void ReleaseContentRef(ContentDataPtr* p)
    {
        InternalReleaseContent(p);
    }

    /// <summary>
    /// Releases the held content and zeroes the slot before returning its address.
    /// </summary>
    internal static unsafe IContentData** DetachContentRef(ContentDataPtr* p)
    {
        InternalReleaseContent(p);
        *((int*)p) = 0;
        IContentData** result = (IContentData**)p;
        return result;
    }

    /// <summary>
    /// Checked getter for content data.
    /// </summary>
    internal static unsafe IContentData* GetContent(ContentDataPtr* p)
    {
        if (0 == *((int*)p))
        {
            _com_issue_error(-2147467261);
        }
        IContentData* result = *(IContentData**)p;
        return result;
    }

    /// <summary>
    /// Zeroes the position slot before first use.
    /// </summary>
    internal static unsafe PositionDataPtr* InitPositionRef(PositionDataPtr* p)
    {
        *((int*)p) = 0;
        return p;
    }

    internal static unsafe void ReleasePositionRef(PositionDataPtr* p)
    {
        InternalReleasePosition(p);
    }

    /// <summary>
    /// Releases the old position data and clears the slot for a new one.
    /// </summary>
    internal static unsafe IPositionData** DetachPositionRef(PositionDataPtr* p)
    {
        InternalReleasePosition(p);
        *((int*)p) = 0;
        IPositionData** result = (IPositionData**)p;
        return result;
    }

    /// <summary>
    /// Raises E_POINTER on an empty position slot.
    /// </summary>
    internal static unsafe IPositionData* GetPosition(PositionDataPtr* p)
    {
        if (0 == *((int*)p))
        {
            _com_issue_error(-2147467261);
        }
        IPositionData* result = *(IPositionData**)p;
        return result;
    }

    /// <summary>
    /// Exposes the position slot without releasing what it holds.
    /// </summary>
    internal static unsafe IPositionData** PositionRefAddress(PositionDataPtr* p)
    {
        IPositionData** result = (IPositionData**)p;
        return result;
    }

    /// <summary>
    /// Zeroes the picture slot. Its checked getter is GetPictureData.
    /// </summary>
    internal static unsafe PictureDataPtr* InitPictureRef(PictureDataPtr* p)
    {
        *((int*)p) = 0;
        return p;
    }

    internal static unsafe void ReleasePictureRef(PictureDataPtr* p)
    {
        InternalReleasePicture(p);
    }

    /// <summary>
    /// Releases the held picture and zeroes the slot before handing out its address.
    /// </summary>
    internal static unsafe IPictureData** DetachPictureRef(PictureDataPtr* p)
    {
        InternalReleasePicture(p);
        *((int*)p) = 0;
        IPictureData** result = (IPictureData**)p;
        return result;
    }

    /// <summary>
    /// Zeroes the sound data slot. GetSoundData is its checked getter.
    /// </summary>
    internal static unsafe SoundDataPtr* InitSoundDataRef(SoundDataPtr* p)
    {
        *((int*)p) = 0;
        return p;
    }

    internal static unsafe void ReleaseSoundDataRef(SoundDataPtr* p)
    {
        InternalReleaseSoundData(p);
    }

    /// <summary>
    /// Release, zero, expose, for refilling the sound data slot.
    /// </summary>
    internal static unsafe ISoundData** DetachSoundDataRef(SoundDataPtr* p)
    {
        InternalReleaseSoundData(p);
        *((int*)p) = 0;
        ISoundData** result = (ISoundData**)p;
        return result;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsImporterHandleNull(EvvoniaPlayoutImporterPtr* p, int @null)
    {
        if (0 != @null)
        {
            _com_issue_error(-2147467261);
        }
        return (0 == *((int*)p));
    }

    /// <summary>
    /// Returns true for an empty renderer slot. IsRendererNull negates it.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsRendererHandleNull(EvvoniaPlayoutRendererPtr* p, int @null)
    {
        if (0 != @null)
        {
            _com_issue_error(-2147467261);
        }
        return (0 == *((int*)p));
    }

    /// <summary>
    /// The second null test cannot fail once gcObject is non-null, because the conversion to
    /// IDisposable keeps the same reference. A null stream is ignored.
    /// </summary>
    internal static void DisposeStream(Cytaria.Engine.Stream gcObject)
    {
        if (null != gcObject)
        {
            IDisposable disposable = gcObject;
            if (null != disposable)
            {
                disposable.Dispose();
            }
        }
    }

    /// <summary>
    /// Same as DisposeStream, for Format. A null format is ignored.
    /// </summary>
    internal static void DisposeFormat(Cytaria.Engine.Format gcObject)
    {
        if (null != gcObject)
        {
            IDisposable disposable = gcObject;
            if (null != disposable)
            {
                disposable.Dispose();
            }
        }
    }

    /// <summary>
    /// Produces the same encoding as EncodeTimeCode, bit for bit. A layout change has to be made in
    /// both copies and in EncodeTimeCodeBcd.
    /// </summary>
    internal static uint EncodeTimeCodeAlt(TimeCode timeCode)
    {
        uint fieldFlag;
        uint dropFrameFlag;
        uint result = uint.MaxValue;
        if (timeCode != TimeCode.Invalid)
        {
            // Example: 23 hours gives 0x23, which the shift below moves to 0x23000000.
            uint hours = timeCode.Hours / 10 << 4 | timeCode.Hours % 10;
            uint minutes = timeCode.Minutes / 10 << 4 | timeCode.Minutes % 10;
            uint seconds = timeCode.Seconds / 10 << 4 | timeCode.Seconds % 10;
            uint frames = timeCode.Frames / 10 << 4 | timeCode.Frames % 10;
            if (timeCode.Field == false)
            {
                fieldFlag = 0;
            }
            else
            {
                fieldFlag = 0x8000;
            }
            if (timeCode.DropFrame == false)
            {
                dropFrameFlag = 0;
            }
            else
            {
                // Example: frames 29 with drop frame gives 0x29 | 0x40 = 0x69.
                dropFrameFlag = 0x40;
            }
            // Example: 12:34:56:07 with both flags gives 0x12345607 | 0x8000 | 0x40 = 0x1234D647.
            result = hours << 0x18 | minutes << 0x10 | seconds << 8 | frames | fieldFlag | dropFrameFlag;
        }
        return result;
    }

    /// <summary>
    /// Clears the file clip slot before FileClipRefAddress or ReleaseFileClipRef reads it.
    /// </summary>
    internal static unsafe FileClipPtr* InitFileClipRef(FileClipPtr* p)
    {
        *((int*)p) = 0;
        return p;
    }

    internal static unsafe void ReleaseFileClipRef(FileClipPtr* p)
    {
        InternalReleaseFileClip(p);
    }

    /// <summary>
    /// Releases first, so the slot can be passed to CreateFileClip. FileClipAddressOf gives the
    /// same slot without the release.
    /// </summary>
    internal static unsafe IFileClip** FileClipRefAddress(FileClipPtr* p)
    {
        InternalReleaseFileClip(p);
        *((int*)p) = 0;
        IFileClip** result = (IFileClip**)p;
        return result;
    }

    /// <summary>
    /// Checked: if CreateFileClip left the slot empty, this raises.
    /// </summary>
    internal static unsafe IFileClip* GetFileClip(FileClipPtr* p)
    {
        if (0 == *((int*)p))
        {
            _com_issue_error(-2147467261);
        }
        IFileClip* result = *(IFileClip**)p;
        return result;
    }

    /// <summary>
    /// Stores the record engine callback, adding a reference only when fAddRef is true.
    /// </summary>
    internal static unsafe RecordEngineEventCallbackPtr* AssignRecordEngineCallback(RecordEngineEventCallbackPtr* p, IRecordEngineEventCallback* pInterface, [MarshalAs(UnmanagedType.U1)] bool fAddRef)
    {
        *((int*)p) = (int)pInterface;
        if (fAddRef)
        {
            InternalAddRefRecordEngineCallback(p);
        }
        return p;
    }

    internal static unsafe void ReleaseRecordEngineCallback(RecordEngineEventCallbackPtr* p)
    {
        InternalReleaseRecordEngineCallback(p);
    }

    /// <summary>
    /// Unchecked, so no callback set reads as null.
    /// </summary>
    internal static unsafe IRecordEngineEventCallback* GetRecordEngineCallback(RecordEngineEventCallbackPtr* p)
    {
        IRecordEngineEventCallback* result = *(IRecordEngineEventCallback**)p;
        return result;
    }

    /// <summary>
    /// No release step. The slot should be empty before a callee writes into it.
    /// </summary>
    internal static unsafe IRecordEngineEventCallback** RecordEngineCallbackAddress(RecordEngineEventCallbackPtr* p)
    {
        IRecordEngineEventCallback** result = (IRecordEngineEventCallback**)p;
        return result;
    }

    /// <summary>
    /// Stores the exporter callback and optionally adds a reference.
    /// </summary>
    internal static unsafe RecordExporterEventCallbackPtr* AssignRecordExporterCallback(RecordExporterEventCallbackPtr* p, IRecordExporterEventCallback* pInterface, [MarshalAs(UnmanagedType.U1)] bool fAddRef)
    {
        *((int*)p) = (int)pInterface;
        if (fAddRef)
        {
            InternalAddRefRecordExporterCallback(p);
        }
        return p;
    }

    internal static unsafe void ReleaseRecordExporterCallback(RecordExporterEventCallbackPtr* p)
    {
        InternalReleaseRecordExporterCallback(p);
    }

    /// <summary>
    /// Unchecked read of the exporter callback.
    /// </summary>
    internal static unsafe IRecordExporterEventCallback* GetRecordExporterCallback(RecordExporterEventCallbackPtr* p)
    {
        IRecordExporterEventCallback* result = *(IRecordExporterEventCallback**)p;
        return result;
    }

    internal static unsafe IRecordExporterEventCallback** RecordExporterCallbackAddress(RecordExporterEventCallbackPtr* p)
    {
        IRecordExporterEventCallback** result = (IRecordExporterEventCallback**)p;
        return result;
    }

    /// <summary>
    /// The same sequence applies for the capture update callback: store, then add a reference on
    /// request.
    /// </summary>
    internal static unsafe RecordCaptureUpdateCallbackPtr* AssignCaptureUpdateCallback(RecordCaptureUpdateCallbackPtr* p, IRecordCaptureUpdateCallback* pInterface, [MarshalAs(UnmanagedType.U1)] bool fAddRef)
    {
        *((int*)p) = (int)pInterface;
        if (fAddRef)
        {
            InternalAddRefCaptureUpdateCallback(p);
        }
        return p;
    }

    internal static unsafe void ReleaseCaptureUpdateCallback(RecordCaptureUpdateCallbackPtr* p)
    {
        InternalReleaseCaptureUpdateCallback(p);
    }

    /// <summary>
    /// Returns null when no capture update callback is set.
    /// </summary>
    internal static unsafe IRecordCaptureUpdateCallback* GetCaptureUpdateCallback(RecordCaptureUpdateCallbackPtr* p)
    {
        IRecordCaptureUpdateCallback* result = *(IRecordCaptureUpdateCallback**)p;
        return result;
    }

    internal static unsafe IRecordCaptureUpdateCallback** CaptureUpdateCallbackAddress(RecordCaptureUpdateCallbackPtr* p)
    {
        IRecordCaptureUpdateCallback** result = (IRecordCaptureUpdateCallback**)p;
        return result;
    }

    /// <summary>
    /// Stores the capture event callback and optionally adds a reference.
    /// </summary>
    internal static unsafe RecordCaptureEventCallbackPtr* AssignCaptureEventCallback(RecordCaptureEventCallbackPtr* p, IRecordCaptureEventCallback* pInterface, [MarshalAs(UnmanagedType.U1)] bool fAddRef)
    {
        *((int*)p) = (int)pInterface;
        if (fAddRef)
        {
            InternalAddRefCaptureEventCallback(p);
        }
        return p;
    }

    internal static unsafe void ReleaseCaptureEventCallback(RecordCaptureEventCallbackPtr* p)
    {
        InternalReleaseCaptureEventCallback(p);
    }

    /// <summary>
    /// Unchecked read of the capture event callback.
    /// </summary>
    internal static unsafe IRecordCaptureEventCallback* GetCaptureEventCallback(RecordCaptureEventCallbackPtr* p)
    {
        IRecordCaptureEventCallback* result = *(IRecordCaptureEventCallback**)p;
        return result;
    }

    /// <summary>
    /// Raw slot address. An existing callback reference stays held and is not released.
    /// </summary>
    internal static unsafe IRecordCaptureEventCallback** CaptureEventCallbackAddress(RecordCaptureEventCallbackPtr* p)
    {
        IRecordCaptureEventCallback** result = (IRecordCaptureEventCallback**)p;
        return result;
    }

    /// <summary>
    /// With fAddRef false the CHal slot keeps the caller's reference, and with true it holds its
    /// own.
    /// </summary>
    internal static unsafe CHalPtr* AssignICHalRef(CHalPtr* p, ICHal* pInterface, [MarshalAs(UnmanagedType.U1)] bool fAddRef)
    {
        *((int*)p) = (int)pInterface;
        if (fAddRef)
        {
            InternalAddRefICHal(p);
        }
        return p;
    }

    /// <summary>
    /// Releases the hardware interface without clearing the slot.
    /// </summary>
    internal static unsafe void ReleaseICHalRef(CHalPtr* p)
    {
        InternalReleaseICHal(p);
    }

    /// <summary>
    /// Zeroes the record core slot before first use.
    /// </summary>
    internal static unsafe RecordCorePtr* InitRecordCoreRef(RecordCorePtr* p)
    {
        *((int*)p) = 0;
        return p;
    }

    internal static unsafe void ReleaseRecordCoreRef(RecordCorePtr* p)
    {
        InternalReleaseRecordCore(p);
    }

    /// <summary>
    /// The emptied slot matches CreateRecordCore's out parameter, with the old core already given
    /// back.
    /// </summary>
    internal static unsafe IRecordCore** DetachRecordCoreRef(RecordCorePtr* p)
    {
        InternalReleaseRecordCore(p);
        *((int*)p) = 0;
        IRecordCore** result = (IRecordCore**)p;
        return result;
    }

    /// <summary>
    /// Checked: an empty record core slot raises.
    /// </summary>
    internal static unsafe IRecordCore* GetRecordCore(RecordCorePtr* p)
    {
        if (0 == *((int*)p))
        {
            _com_issue_error(-2147467261);
        }
        IRecordCore* result = *(IRecordCore**)p;
        return result;
    }

    /// <summary>
    /// No release. Use it only on an empty record core slot.
    /// </summary>
    internal static unsafe IRecordCore** RecordCoreRefAddress(RecordCorePtr* p)
    {
        IRecordCore** result = (IRecordCore**)p;
        return result;
    }

    /// <summary>
    /// Zeroes the record engine slot before first use.
    /// </summary>
    internal static unsafe RecordEnginePtr* InitRecordEngineRef(RecordEnginePtr* p)
    {
        *((int*)p) = 0;
        return p;
    }

    internal static unsafe void ReleaseRecordEngineRef(RecordEnginePtr* p)
    {
        InternalReleaseRecordEngine(p);
    }

    /// <summary>
    /// Releases and clears the record engine before its address is handed out.
    /// </summary>
    internal static unsafe IRecordEngine** DetachRecordEngineRef(RecordEnginePtr* p)
    {
        InternalReleaseRecordEngine(p);
        *((int*)p) = 0;
        IRecordEngine** result = (IRecordEngine**)p;
        return result;
    }

    /// <summary>
    /// Raises E_POINTER when no record engine is held.
    /// </summary>
    internal static unsafe IRecordEngine* GetRecordEngine(RecordEnginePtr* p)
    {
        if (0 == *((int*)p))
        {
            _com_issue_error(-2147467261);
        }
        IRecordEngine* result = *(IRecordEngine**)p;
        return result;
    }

    internal static unsafe IRecordEngine** RecordEngineRefAddress(RecordEnginePtr* p)
    {
        IRecordEngine** result = (IRecordEngine**)p;
        return result;
    }

    /// <summary>
    /// Zeroes the record capture slot before first use.
    /// </summary>
    internal static unsafe EvvoniaRecordCapturePtr* InitTalsadexRecordCaptureRef(EvvoniaRecordCapturePtr* p)
    {
        *((int*)p) = 0;
        return p;
    }

    internal static unsafe void ReleaseTalsadexRecordCaptureRef(EvvoniaRecordCapturePtr* p)
    {
        InternalReleaseTalsadexRecordCapture(p);
    }

    /// <summary>
    /// Release, zero, expose, for the record capture slot.
    /// </summary>
    internal static unsafe IEvvoniaRecordCapture** DetachTalsadexRecordCaptureRef(EvvoniaRecordCapturePtr* p)
    {
        InternalReleaseTalsadexRecordCapture(p);
        *((int*)p) = 0;
        IEvvoniaRecordCapture** result = (IEvvoniaRecordCapture**)p;
        return result;
    }

    /// <summary>
    /// Checked getter for the record capture.
    /// </summary>
    internal static unsafe IEvvoniaRecordCapture* GetTalsadexRecordCapture(EvvoniaRecordCapturePtr* p)
    {
        if (0 == *((int*)p))
        {
            _com_issue_error(-2147467261);
        }
        IEvvoniaRecordCapture* result = *(IEvvoniaRecordCapture**)p;
        return result;
    }

    /// <summary>
    /// Negation of IsRecordCaptureHandleNull: true when a capture is held.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsRecordCaptureNull(EvvoniaRecordCapturePtr* p, int @null)
    {
        return !IsRecordCaptureHandleNull(p, @null);
    }

    /// <summary>
    /// Zeroes the capture3 slot before first use.
    /// </summary>
    internal static unsafe EvvoniaRecordCapture3Ptr* InitRecordCapture3Ref(EvvoniaRecordCapture3Ptr* p)
    {
        *((int*)p) = 0;
        return p;
    }

    internal static unsafe void ReleaseRecordCapture3Ref(EvvoniaRecordCapture3Ptr* p)
    {
        InternalReleaseRecordCapture3(p);
    }

    /// <summary>
    /// Releases the old capture3 reference and clears the slot.
    /// </summary>
    internal static unsafe IEvvoniaRecordCapture3** DetachRecordCapture3Ref(EvvoniaRecordCapture3Ptr* p)
    {
        InternalReleaseRecordCapture3(p);
        *((int*)p) = 0;
        IEvvoniaRecordCapture3** result = (IEvvoniaRecordCapture3**)p;
        return result;
    }

    /// <summary>
    /// Raises E_POINTER on an empty capture3 slot.
    /// </summary>
    internal static unsafe IEvvoniaRecordCapture3* GetRecordCapture3(EvvoniaRecordCapture3Ptr* p)
    {
        if (0 == *((int*)p))
        {
            _com_issue_error(-2147467261);
        }
        IEvvoniaRecordCapture3* result = *(IEvvoniaRecordCapture3**)p;
        return result;
    }

    /// <summary>
    /// Negation of IsCapture3HandleNull: true when the slot holds a pointer.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsRecordCapture3Null(EvvoniaRecordCapture3Ptr* p, int @null)
    {
        return !IsCapture3HandleNull(p, @null);
    }

    /// <summary>
    /// Zeroes the exporter slot before first use.
    /// </summary>
    internal static unsafe EvvoniaRecordExporterPtr* InitRecordExporterFacadeRef(EvvoniaRecordExporterPtr* p)
    {
        *((int*)p) = 0;
        return p;
    }

    internal static unsafe void ReleaseRecordExporterFacadeRef(EvvoniaRecordExporterPtr* p)
    {
        InternalReleaseRecordExporterFacade(p);
    }

    /// <summary>
    /// Releases and zeroes the exporter before exposing the slot.
    /// </summary>
    internal static unsafe IEvvoniaRecordExporter** DetachRecordExporterFacadeRef(EvvoniaRecordExporterPtr* p)
    {
        InternalReleaseRecordExporterFacade(p);
        *((int*)p) = 0;
        IEvvoniaRecordExporter** result = (IEvvoniaRecordExporter**)p;
        return result;
    }

    /// <summary>
    /// Checked getter for the exporter.
    /// </summary>
    internal static unsafe IEvvoniaRecordExporter* GetRecordExporterFacade(EvvoniaRecordExporterPtr* p)
    {
        if (0 == *((int*)p))
        {
            _com_issue_error(-2147467261);
        }
        IEvvoniaRecordExporter* result = *(IEvvoniaRecordExporter**)p;
        return result;
    }

    /// <summary>
    /// Negation of IsExporterHandleNull: true for a held exporter, false for 0.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsRecordExporterFacadeNull(EvvoniaRecordExporterPtr* p, int @null)
    {
        return !IsExporterHandleNull(p, @null);
    }

    /// <summary>
    /// Zeroes the record target slot before first use.
    /// </summary>
    internal static unsafe RecordTargetPtr* InitRecordTargetRef(RecordTargetPtr* p)
    {
        *((int*)p) = 0;
        return p;
    }

    internal static unsafe void ReleaseRecordTargetRef(RecordTargetPtr* p)
    {
        InternalReleaseRecordTarget(p);
    }

    /// <summary>
    /// Unchecked, so an empty target reads as null.
    /// </summary>
    internal static unsafe IRecordTarget* GetRecordTarget(RecordTargetPtr* p)
    {
        IRecordTarget* result = *(IRecordTarget**)p;
        return result;
    }

    /// <summary>
    /// Releases the previous target and clears the slot for a new one.
    /// </summary>
    internal static unsafe IRecordTarget** DetachRecordTargetRef(RecordTargetPtr* p)
    {
        InternalReleaseRecordTarget(p);
        *((int*)p) = 0;
        IRecordTarget** result = (IRecordTarget**)p;
        return result;
    }

    /// <summary>
    /// Zeroes the record exporter slot before first use.
    /// </summary>
    internal static unsafe RecordExporterPtr* InitRecordExporterHandle(RecordExporterPtr* p)
    {
        *((int*)p) = 0;
        return p;
    }

    internal static unsafe void ReleaseRecordExporterHandle(RecordExporterPtr* p)
    {
        InternalReleaseRecordExporter(p);
    }

    /// <summary>
    /// Raw read that may be null. GetRecordExporterChecked raises on the same empty slot.
    /// </summary>
    internal static unsafe IRecordExporter* GetRecordExporterHandle(RecordExporterPtr* p)
    {
        IRecordExporter* result = *(IRecordExporter**)p;
        return result;
    }

    /// <summary>
    /// Release, zero, expose, for the record exporter.
    /// </summary>
    internal static unsafe IRecordExporter** DetachRecordExporterHandle(RecordExporterPtr* p)
    {
        InternalReleaseRecordExporter(p);
        *((int*)p) = 0;
        IRecordExporter** result = (IRecordExporter**)p;
        return result;
    }

    /// <summary>
    /// Checked version of GetRecordExporterHandle.
    /// </summary>
    internal static unsafe IRecordExporter* GetRecordExporterChecked(RecordExporterPtr* p)
    {
        if (0 == *((int*)p))
        {
            _com_issue_error(-2147467261);
        }
        IRecordExporter* result = *(IRecordExporter**)p;
        return result;
    }

    /// <summary>
    /// Raw address with no release step.
    /// </summary>
    internal static unsafe IRecordExporter** RecordExporterHandleAddress(RecordExporterPtr* p)
    {
        IRecordExporter** result = (IRecordExporter**)p;
        return result;
    }

    /// <summary>
    /// Zeroes the record capture slot before first use.
    /// </summary>
    internal static unsafe RecordCapturePtr* InitRecordCaptureRef(RecordCapturePtr* p)
    {
        *((int*)p) = 0;
        return p;
    }

    internal static unsafe void ReleaseRecordCaptureRef(RecordCapturePtr* p)
    {
        InternalReleaseRecordCapture(p);
    }

    /// <summary>
    /// Unchecked read of the record capture, which may be null.
    /// </summary>
    internal static unsafe IRecordCapture* GetRecordCaptureHandle(RecordCapturePtr* p)
    {
        IRecordCapture* result = *(IRecordCapture**)p;
        return result;
    }

    /// <summary>
    /// Releases the held capture and zeroes the slot before returning its address.
    /// </summary>
    internal static unsafe IRecordCapture** DetachRecordCaptureRef(RecordCapturePtr* p)
    {
        InternalReleaseRecordCapture(p);
        *((int*)p) = 0;
        IRecordCapture** result = (IRecordCapture**)p;
        return result;
    }

    /// <summary>
    /// Raises E_POINTER on an empty record capture slot.
    /// </summary>
    internal static unsafe IRecordCapture* GetRecordCaptureChecked(RecordCapturePtr* p)
    {
        if (0 == *((int*)p))
        {
            _com_issue_error(-2147467261);
        }
        IRecordCapture* result = *(IRecordCapture**)p;
        return result;
    }

    /// <summary>
    /// No release. Writing through it over a held capture overwrites that reference.
    /// </summary>
    internal static unsafe IRecordCapture** RecordCaptureRefAddress(RecordCapturePtr* p)
    {
        IRecordCapture** result = (IRecordCapture**)p;
        return result;
    }

    /// <summary>
    /// Zeroes the record state event slot before first use.
    /// </summary>
    internal static unsafe RecordStateChangedEventPtr* InitRecordStateRef(RecordStateChangedEventPtr* p)
    {
        *((int*)p) = 0;
        return p;
    }

    internal static unsafe void ReleaseRecordStateRef(RecordStateChangedEventPtr* p)
    {
        InternalReleaseRecordState(p);
    }

    /// <summary>
    /// Gives back the old state event and clears the slot.
    /// </summary>
    internal static unsafe IRecordEngineStateChangedEvent** DetachRecordStateRef(RecordStateChangedEventPtr* p)
    {
        InternalReleaseRecordState(p);
        *((int*)p) = 0;
        IRecordEngineStateChangedEvent** result = (IRecordEngineStateChangedEvent**)p;
        return result;
    }

    /// <summary>
    /// Checked getter for the record state event.
    /// </summary>
    internal static unsafe IRecordEngineStateChangedEvent* GetRecordState(RecordStateChangedEventPtr* p)
    {
        if (0 == *((int*)p))
        {
            _com_issue_error(-2147467261);
        }
        IRecordEngineStateChangedEvent* result = *(IRecordEngineStateChangedEvent**)p;
        return result;
    }

    /// <summary>
    /// Stores the record engine event and optionally adds a reference.
    /// </summary>
    internal static unsafe RecordEngineEventPtr* AssignRecordEngineEvent(RecordEngineEventPtr* p, IRecordEngineEvent* pInterface, [MarshalAs(UnmanagedType.U1)] bool fAddRef)
    {
        *((int*)p) = (int)pInterface;
        if (fAddRef)
        {
            InternalAddRefRecordEngineEvent(p);
        }
        return p;
    }

    internal static unsafe void ReleaseRecordEngineEvent(RecordEngineEventPtr* p)
    {
        InternalReleaseRecordEngineEvent(p);
    }

    /// <summary>
    /// Raises E_POINTER when no record engine event is held.
    /// </summary>
    internal static unsafe IRecordEngineEvent* GetRecordEngineEvent(RecordEngineEventPtr* p)
    {
        if (0 == *((int*)p))
        {
            _com_issue_error(-2147467261);
        }
        IRecordEngineEvent* result = *(IRecordEngineEvent**)p;
        return result;
    }

    /// <summary>
    /// Zeroes the record error event slot before first use.
    /// </summary>
    internal static unsafe RecordErrorEventPtr* InitRecordErrorRef(RecordErrorEventPtr* p)
    {
        *((int*)p) = 0;
        return p;
    }

    internal static unsafe void ReleaseRecordErrorRef(RecordErrorEventPtr* p)
    {
        InternalReleaseRecordError(p);
    }

    /// <summary>
    /// Releases and clears the record error event slot.
    /// </summary>
    internal static unsafe IRecordEngineErrorEvent** DetachRecordErrorRef(RecordErrorEventPtr* p)
    {
        InternalReleaseRecordError(p);
        *((int*)p) = 0;
        IRecordEngineErrorEvent** result = (IRecordEngineErrorEvent**)p;
        return result;
    }

    /// <summary>
    /// Checked getter for the record error event.
    /// </summary>
    internal static unsafe IRecordEngineErrorEvent* GetRecordError(RecordErrorEventPtr* p)
    {
        if (0 == *((int*)p))
        {
            _com_issue_error(-2147467261);
        }
        IRecordEngineErrorEvent* result = *(IRecordEngineErrorEvent**)p;
        return result;
    }

    /// <summary>
    /// Zeroes the file-created event slot before first use.
    /// </summary>
    internal static unsafe FileCreatedEventPtr* InitFileCreatedRef(FileCreatedEventPtr* p)
    {
        *((int*)p) = 0;
        return p;
    }

    internal static unsafe void ReleaseFileCreatedRef(FileCreatedEventPtr* p)
    {
        InternalReleaseFileCreated(p);
    }

    /// <summary>
    /// Release, zero, expose, for the file-created event.
    /// </summary>
    internal static unsafe IRecordExporterFileCreatedEvent** DetachFileCreatedRef(FileCreatedEventPtr* p)
    {
        InternalReleaseFileCreated(p);
        *((int*)p) = 0;
        IRecordExporterFileCreatedEvent** result = (IRecordExporterFileCreatedEvent**)p;
        return result;
    }

    /// <summary>
    /// Raises E_POINTER on an empty file-created slot.
    /// </summary>
    internal static unsafe IRecordExporterFileCreatedEvent* GetFileCreated(FileCreatedEventPtr* p)
    {
        if (0 == *((int*)p))
        {
            _com_issue_error(-2147467261);
        }
        IRecordExporterFileCreatedEvent* result = *(IRecordExporterFileCreatedEvent**)p;
        return result;
    }

    /// <summary>
    /// Stores the exporter event and adds a reference only when asked.
    /// </summary>
    internal static unsafe RecordExporterEventPtr* AssignRecordExporterEvent(RecordExporterEventPtr* p, IRecordExporterEvent* pInterface, [MarshalAs(UnmanagedType.U1)] bool fAddRef)
    {
        *((int*)p) = (int)pInterface;
        if (fAddRef)
        {
            InternalAddRefRecordExporterEvent(p);
        }
        return p;
    }

    internal static unsafe void ReleaseRecordExporterEvent(RecordExporterEventPtr* p)
    {
        InternalReleaseRecordExporterEvent(p);
    }

    /// <summary>
    /// Checked getter for the exporter event.
    /// </summary>
    internal static unsafe IRecordExporterEvent* GetRecordExporterEvent(RecordExporterEventPtr* p)
    {
        if (0 == *((int*)p))
        {
            _com_issue_error(-2147467261);
        }
        IRecordExporterEvent* result = *(IRecordExporterEvent**)p;
        return result;
    }

    /// <summary>
    /// Zeroes the data-dropped event slot before first use.
    /// </summary>
    internal static unsafe DataDroppedEventPtr* InitDataDroppedRef(DataDroppedEventPtr* p)
    {
        *((int*)p) = 0;
        return p;
    }

    internal static unsafe void ReleaseDataDroppedRef(DataDroppedEventPtr* p)
    {
        InternalReleaseDataDropped(p);
    }

    /// <summary>
    /// Releases the old data-dropped event and clears the slot.
    /// </summary>
    internal static unsafe IRecordCaptureNotifyDataDroppedEvent** DetachDataDroppedRef(DataDroppedEventPtr* p)
    {
        InternalReleaseDataDropped(p);
        *((int*)p) = 0;
        IRecordCaptureNotifyDataDroppedEvent** result = (IRecordCaptureNotifyDataDroppedEvent**)p;
        return result;
    }

    /// <summary>
    /// Raises E_POINTER when no data-dropped event is held.
    /// </summary>
    internal static unsafe IRecordCaptureNotifyDataDroppedEvent* GetDataDropped(DataDroppedEventPtr* p)
    {
        if (0 == *((int*)p))
        {
            _com_issue_error(-2147467261);
        }
        IRecordCaptureNotifyDataDroppedEvent* result = *(IRecordCaptureNotifyDataDroppedEvent**)p;
        return result;
    }

    /// <summary>
    /// Stores the capture event and optionally adds a reference.
    /// </summary>
    internal static unsafe RecordCaptureEventPtr* AssignRecordCaptureEvent(RecordCaptureEventPtr* p, IRecordCaptureEvent* pInterface, [MarshalAs(UnmanagedType.U1)] bool fAddRef)
    {
        *((int*)p) = (int)pInterface;
        if (fAddRef)
        {
            InternalAddRefRecordCaptureEvent(p);
        }
        return p;
    }

    internal static unsafe void ReleaseRecordCaptureEvent(RecordCaptureEventPtr* p)
    {
        InternalReleaseRecordCaptureEvent(p);
    }

    /// <summary>
    /// Checked getter for the capture event.
    /// </summary>
    internal static unsafe IRecordCaptureEvent* GetRecordCaptureEvent(RecordCaptureEventPtr* p)
    {
        if (0 == *((int*)p))
        {
            _com_issue_error(-2147467261);
        }
        IRecordCaptureEvent* result = *(IRecordCaptureEvent**)p;
        return result;
    }

    /// <summary>
    /// This is the release-and-clear step for the content list slot that InitContentListRef zeroes.
    /// </summary>
    internal static unsafe IContentDataList** DetachContentListRef(ContentDataListPtr* p)
    {
        InternalReleaseContentList(p);
        *((int*)p) = 0;
        IContentDataList** result = (IContentDataList**)p;
        return result;
    }

    /// <summary>
    /// True for an empty capture slot. IsRecordCaptureNull returns the opposite.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsRecordCaptureHandleNull(EvvoniaRecordCapturePtr* p, int @null)
    {
        if (0 != @null)
        {
            _com_issue_error(-2147467261);
        }
        return (0 == *((int*)p));
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsCapture3HandleNull(EvvoniaRecordCapture3Ptr* p, int @null)
    {
        if (0 != @null)
        {
            _com_issue_error(-2147467261);
        }
        return (0 == *((int*)p));
    }

    /// <summary>
    /// True for an empty exporter slot.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsExporterHandleNull(EvvoniaRecordExporterPtr* p, int @null)
    {
        if (0 != @null)
        {
            _com_issue_error(-2147467261);
        }
        return (0 == *((int*)p));
    }

    /// <summary>
    /// Disposes once per call. Whether repeated calls are harmless depends on Stream.Dispose.
    /// </summary>
    internal static void DisposeStreamOnce(Cytaria.Engine.Stream gcObject)
    {
        if (null != gcObject)
        {
            IDisposable disposable = gcObject;
            if (null != disposable)
            {
                disposable.Dispose();
            }
        }
    }

    /// <summary>
    /// Disposes once per call. Whether repeated calls are harmless depends on Format.Dispose.
    /// </summary>
    internal static void DisposeFormatOnce(Cytaria.Engine.Format gcObject)
    {
        if (null != gcObject)
        {
            IDisposable disposable = gcObject;
            if (null != disposable)
            {
                disposable.Dispose();
            }
        }
    }

    /// <summary>
    /// Zeroes the CHal enumerator slot before first use.
    /// </summary>
    internal static unsafe EnumCHalPtr* InitEnumCHalRef(EnumCHalPtr* p)
    {
        *((int*)p) = 0;
        return p;
    }

    internal static unsafe void ReleaseEnumCHalRef(EnumCHalPtr* p)
    {
        InternalReleaseEnumCHal(p);
    }

    /// <summary>
    /// The emptied slot matches CreateCHalObjects' out parameter, with any previous enumerator
    /// released.
    /// </summary>
    internal static unsafe IEnumCHal** DetachEnumCHalRef(EnumCHalPtr* p)
    {
        InternalReleaseEnumCHal(p);
        *((int*)p) = 0;
        IEnumCHal** result = (IEnumCHal**)p;
        return result;
    }

    /// <summary>
    /// Checked: an enumerator slot still empty after creation raises here.
    /// </summary>
    internal static unsafe IEnumCHal* GetEnumCHal(EnumCHalPtr* p)
    {
        if (0 == *((int*)p))
        {
            _com_issue_error(-2147467261);
        }
        IEnumCHal* result = *(IEnumCHal**)p;
        return result;
    }

    /// <summary>
    /// Zeroes the CHal slot before first use.
    /// </summary>
    internal static unsafe CHalPtr* InitICHalRef(CHalPtr* p)
    {
        *((int*)p) = 0;
        return p;
    }

    /// <summary>
    /// Copying goes through AssignICHalPointer with the source's interface, so the new slot gets
    /// its own reference handling there instead of a plain bit copy.
    /// </summary>
    internal static unsafe CHalPtr* CopyICHalRef(CHalPtr* p, CHalPtr* cp)
    {
        CHalPtr* result = AssignICHalPointer(p, *(ICHal**)cp);
        return result;
    }

    /// <summary>
    /// Releases the held hardware interface and clears the slot before returning its address.
    /// </summary>
    internal static unsafe ICHal** DetachICHalRef(CHalPtr* p)
    {
        InternalReleaseICHal(p);
        *((int*)p) = 0;
        ICHal** result = (ICHal**)p;
        return result;
    }

    /// <summary>
    /// Negation of IsICHalHandleNull: true when a hardware interface is held.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsICHalNull(CHalPtr* p, int @null)
    {
        return !IsICHalHandleNull(p, @null);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsICHalHandleNull(CHalPtr* p, int @null)
    {
        if (0 != @null)
        {
            _com_issue_error(-2147467261);
        }
        return (0 == *((int*)p));
    }

    /// <summary>
    /// Stores the file clip and optionally adds a reference. A clip already in the slot is not
    /// released here.
    /// </summary>
    internal static unsafe FileClipPtr* AssignFileClipRef(FileClipPtr* p, IFileClip* pInterface, [MarshalAs(UnmanagedType.U1)] bool fAddRef)
    {
        *((int*)p) = (int)pInterface;
        if (fAddRef)
        {
            InternalAddRefFileClip(p);
        }
        return p;
    }

    /// <summary>
    /// Compares the interface held by r with the one held by p. p's reference count is not changed.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsSameFileClip(FileClipPtr* r, FileClipPtr* p)
    {
        bool result = IsSameFileClipPointer(r, *(IFileClip**)p);
        return result;
    }

    /// <summary>
    /// True for an empty file clip slot.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsFileClipHandleNull(FileClipPtr* p, int @null)
    {
        if (0 != @null)
        {
            _com_issue_error(-2147467261);
        }
        return (0 == *((int*)p));
    }

    /// <summary>
    /// Raw slot address. FileClipRefAddress is the form that releases first.
    /// </summary>
    internal static unsafe IFileClip** FileClipAddressOf(FileClipPtr* p)
    {
        IFileClip** result = (IFileClip**)p;
        return result;
    }

    /// <summary>
    /// Two file clip references count as the same when they hold the identical pointer. Otherwise
    /// CompareFileClip decides, and a return of 0 means equal. The pointer test runs first so the
    /// identical case never reaches the comparison.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsSameFileClipPointer(FileClipPtr* r, IFileClip* p)
    {
        bool same;
        // Compares the stored word with p's address as an int. Equal values return true without
        // the comparison call.
        if (*((int*)r) == ((int)p))
        {
            same = true;
        }
        else
        {
            int equal;
            // Only a zero return counts as equal. Any nonzero value, negative or positive, gives
            // false.
            if (0 == CompareFileClip(r, p))
            {
                equal = 1;
            }
            else
            {
                equal = 0;
            }
            same = (0 != equal);
        }
        return same;
    }

    /// <summary>
    /// Zeroes the sequence slot before first use.
    /// </summary>
    internal static unsafe FileSequencePtr* InitFileSequenceRef(FileSequencePtr* p)
    {
        *((int*)p) = 0;
        return p;
    }

    /// <summary>
    /// Stores the sequence and optionally adds a reference, with no release of a previous one.
    /// </summary>
    internal static unsafe FileSequencePtr* AssignFileSequenceRef(FileSequencePtr* p, IFileSequence* pInterface, [MarshalAs(UnmanagedType.U1)] bool fAddRef)
    {
        *((int*)p) = (int)pInterface;
        if (fAddRef)
        {
            InternalAddRefFileSequence(p);
        }
        return p;
    }

    /// <summary>
    /// The matching out slot for CreateFileSequence, already released and zeroed.
    /// </summary>
    internal static unsafe IFileSequence** DetachFileSequenceRef(FileSequencePtr* p)
    {
        InternalReleaseFileSequence(p);
        *((int*)p) = 0;
        IFileSequence** result = (IFileSequence**)p;
        return result;
    }

    /// <summary>
    /// Negation of IsFileSequenceHandleNull: true when a sequence is held.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsFileSequenceNull(FileSequencePtr* p, int @null)
    {
        return !IsFileSequenceHandleNull(p, @null);
    }

    /// <summary>
    /// Raw slot with no release step.
    /// </summary>
    internal static unsafe IFileSequence** FileSequenceAddress(FileSequencePtr* p)
    {
        IFileSequence** result = (IFileSequence**)p;
        return result;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsFileSequenceHandleNull(FileSequencePtr* p, int @null)
    {
        if (0 != @null)
        {
            _com_issue_error(-2147467261);
        }
        return (0 == *((int*)p));
    }

    internal static unsafe VideoInfoPtr* InitVideoInfoRef(VideoInfoPtr* p, int @null)
    {
        *((int*)p) = 0;
        if (0 != @null)
        {
            _com_issue_error(-2147467261);
        }
        return p;
    }

    /// <summary>
    /// Releases the video info reference without clearing the slot.
    /// </summary>
    internal static unsafe void ReleaseVideoInfoRef(VideoInfoPtr* p)
    {
        InternalReleaseVideoInfo(p);
    }

    /// <summary>
    /// Releases and zeroes before exposing the video info slot.
    /// </summary>
    internal static unsafe ICtsVideoInfo** DetachVideoInfoRef(VideoInfoPtr* p)
    {
        InternalReleaseVideoInfo(p);
        *((int*)p) = 0;
        ICtsVideoInfo** result = (ICtsVideoInfo**)p;
        return result;
    }

    internal static unsafe AudioInfoPtr* InitAudioInfoRef(AudioInfoPtr* p, int @null)
    {
        *((int*)p) = 0;
        if (0 != @null)
        {
            _com_issue_error(-2147467261);
        }
        return p;
    }

    /// <summary>
    /// Releases the old audio info and clears the slot for a new one.
    /// </summary>
    internal static unsafe ICtsAudioInfo** DetachAudioInfoRef(AudioInfoPtr* p)
    {
        InternalReleaseAudioInfo(p);
        *((int*)p) = 0;
        ICtsAudioInfo** result = (ICtsAudioInfo**)p;
        return result;
    }

    /// <summary>
    /// Stores the format and adds a reference only when fAddRef is true.
    /// </summary>
    internal static unsafe StreamFormatPtr* AssignFormatRef(StreamFormatPtr* p, IStreamFormat* pInterface, [MarshalAs(UnmanagedType.U1)] bool fAddRef)
    {
        *((int*)p) = (int)pInterface;
        if (fAddRef)
        {
            InternalAddRefFormat(p);
        }
        return p;
    }

    /// <summary>
    /// True for an empty format slot.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsFormatHandleNull(StreamFormatPtr* p, int @null)
    {
        if (0 != @null)
        {
            _com_issue_error(-2147467261);
        }
        return (0 == *((int*)p));
    }

    /// <summary>
    /// Stores the GPI callback and optionally adds a reference.
    /// </summary>
    internal static unsafe TalsadexGpiCallbackPtr* AssignGpiCallback(TalsadexGpiCallbackPtr* p, ITalsadexGpiCallback* pInterface, [MarshalAs(UnmanagedType.U1)] bool fAddRef)
    {
        *((int*)p) = (int)pInterface;
        if (fAddRef)
        {
            InternalAddRefGpiCallback(p);
        }
        return p;
    }

    internal static unsafe void ReleaseGpiCallback(TalsadexGpiCallbackPtr* p)
    {
        InternalReleaseGpiCallback(p);
    }

    /// <summary>
    /// Unchecked, so an unset GPI callback reads as null.
    /// </summary>
    internal static unsafe ITalsadexGpiCallback* GetGpiCallback(TalsadexGpiCallbackPtr* p)
    {
        ITalsadexGpiCallback* result = *(ITalsadexGpiCallback**)p;
        return result;
    }

    internal static unsafe ITalsadexGpiCallback** GpiCallbackAddress(TalsadexGpiCallbackPtr* p)
    {
        ITalsadexGpiCallback** result = (ITalsadexGpiCallback**)p;
        return result;
    }

    /// <summary>
    /// Checked getter for the HAL: an empty slot raises.
    /// </summary>
    internal static unsafe ITalsadexHal* GetTalsadexHal(TalsadexHalPtr* p)
    {
        if (0 == *((int*)p))
        {
            _com_issue_error(-2147467261);
        }
        ITalsadexHal* result = *(ITalsadexHal**)p;
        return result;
    }

    /// <summary>
    /// Negation of IsTalsadexHalHandleNull: true when a HAL is held.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsTalsadexHalNull(TalsadexHalPtr* p, int @null)
    {
        return !IsTalsadexHalHandleNull(p, @null);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsTalsadexHalHandleNull(TalsadexHalPtr* p, int @null)
    {
        if (0 != @null)
        {
            _com_issue_error(-2147467261);
        }
        return (0 == *((int*)p));
    }

    /// <summary>
    /// Zeroes the preview window slot before first use.
    /// </summary>
    internal static unsafe PreviewWindowPtr* InitPreviewWindowRef(PreviewWindowPtr* p)
    {
        *((int*)p) = 0;
        return p;
    }

    /// <summary>
    /// Stores the preview window and optionally adds a reference.
    /// </summary>
    internal static unsafe PreviewWindowPtr* AssignPreviewWindowRef(PreviewWindowPtr* p, IPreviewWindow* pInterface, [MarshalAs(UnmanagedType.U1)] bool fAddRef)
    {
        *((int*)p) = (int)pInterface;
        if (fAddRef)
        {
            InternalAddRefPreviewWindow(p);
        }
        return p;
    }

    internal static unsafe void ReleasePreviewWindowRef(PreviewWindowPtr* p)
    {
        InternalReleasePreviewWindow(p);
    }

    /// <summary>
    /// Raw read that may be null. GetPreviewWindowChecked raises instead.
    /// </summary>
    internal static unsafe IPreviewWindow* GetPreviewWindow(PreviewWindowPtr* p)
    {
        IPreviewWindow* result = *(IPreviewWindow**)p;
        return result;
    }

    /// <summary>
    /// Releases the window and zeroes the slot before returning its address.
    /// </summary>
    internal static unsafe IPreviewWindow** DetachPreviewWindowRef(PreviewWindowPtr* p)
    {
        InternalReleasePreviewWindow(p);
        *((int*)p) = 0;
        IPreviewWindow** result = (IPreviewWindow**)p;
        return result;
    }

    /// <summary>
    /// Checked version of GetPreviewWindow.
    /// </summary>
    internal static unsafe IPreviewWindow* GetPreviewWindowChecked(PreviewWindowPtr* p)
    {
        if (0 == *((int*)p))
        {
            _com_issue_error(-2147467261);
        }
        IPreviewWindow* result = *(IPreviewWindow**)p;
        return result;
    }

    internal static unsafe IPreviewWindow** PreviewWindowAddress(PreviewWindowPtr* p)
    {
        IPreviewWindow** result = (IPreviewWindow**)p;
        return result;
    }

    /// <summary>
    /// Negation of IsPreviewContainerHandleNull: true when a container is held.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsPreviewContainerNull(PreviewContainerPtr* p, int @null)
    {
        return !IsPreviewContainerHandleNull(p, @null);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsPreviewContainerHandleNull(PreviewContainerPtr* p, int @null)
    {
        if (0 != @null)
        {
            _com_issue_error(-2147467261);
        }
        return (0 == *((int*)p));
    }

    /// <summary>
    /// Reads the transport from the second 32-bit word of the message. This relies on the message's
    /// native layout.
    /// </summary>
    internal static unsafe ICHalDeviceControl.TransportID GetSendCommandTransport(SendCommandMessage* p)
    {
        // (int*)p + 1 steps 4 bytes, past word 0. The int is cast to the enum with no range test,
        // so any value read becomes a TransportID.
        ICHalDeviceControl.TransportID result = (ICHalDeviceControl.TransportID)(*(((int*)p) + 1));
        return result;
    }

    /// <summary>
    /// The cue position is the second 32-bit word of the message, read as unsigned.
    /// </summary>
    internal static unsafe uint GetCueUpPosition(CueUpMessage* p)
    {
        // A negative value in that word reads as a large unsigned number. Example: -1 becomes
        // 4294967295.
        uint result = (uint)(*(((int*)p) + 1));
        return result;
    }

    /// <summary>
    /// The transport is the third 32-bit word of the cue message, after the position.
    /// </summary>
    internal static unsafe ICHalDeviceControl.TransportID GetCueUpTransport(CueUpMessage* p)
    {
        // Word 2 sits 8 bytes into the message. Like the other readers, this has no check that the
        // value is a defined TransportID.
        ICHalDeviceControl.TransportID result = (ICHalDeviceControl.TransportID)(*(((int*)p) + 2));
        return result;
    }

    /// <summary>
    /// The speed mode is the fourth 32-bit word of the message.
    /// </summary>
    internal static unsafe ICHalDeviceControl.SpeedMode GetSetSpeedMode(SetSpeedMessage* p)
    {
        // Word 3 sits 12 bytes in, and the value is cast to SpeedMode unchecked.
        ICHalDeviceControl.SpeedMode result = (ICHalDeviceControl.SpeedMode)(*(((int*)p) + 3));
        return result;
    }

    /// <summary>
    /// Produces the same BCD encoding as EncodeTimeCode, including 0xFFFFFFFF for an invalid
    /// timecode. Keep all three copies identical.
    /// </summary>
    internal static uint EncodeTimeCodeBcd(TimeCode timeCode)
    {
        uint fieldFlag;
        uint dropFrameFlag;
        uint result = uint.MaxValue;
        if (timeCode != TimeCode.Invalid)
        {
            // Example: 1 hour gives 0x01, and the final shift moves it to 0x01000000.
            uint hours = timeCode.Hours / 10 << 4 | timeCode.Hours % 10;
            uint minutes = timeCode.Minutes / 10 << 4 | timeCode.Minutes % 10;
            uint seconds = timeCode.Seconds / 10 << 4 | timeCode.Seconds % 10;
            uint frames = timeCode.Frames / 10 << 4 | timeCode.Frames % 10;
            if (timeCode.Field == false)
            {
                fieldFlag = 0;
            }
            else
            {
                fieldFlag = 0x8000;
            }
            if (timeCode.DropFrame == false)
            {
                dropFrameFlag = 0;
            }
            else
            {
                dropFrameFlag = 0x40;
            }
            // Example: 00:00:10:05 with no flags gives 0x00001005.
            result = hours << 0x18 | minutes << 0x10 | seconds << 8 | frames | fieldFlag | dropFrameFlag;
        }
        return result;
    }

    /// <summary>
    /// Zeroes the device control slot before first use.
    /// </summary>
    internal static unsafe DeviceControlPtr* InitDeviceControlRef(DeviceControlPtr* p)
    {
        *((int*)p) = 0;
        return p;
    }

    [SpecialName]
    internal static unsafe DeviceControlPtr* CopyDeviceControlRef(DeviceControlPtr* p, DeviceControlPtr* cp)
    {
        *((int*)p) = *((int*)cp);
        // The add-ref reads through p after the copy, so both slots then share the interface with
        // one reference each.
        InternalAddRefDeviceControl(p);
        return p;
    }

    /// <summary>
    /// Raw read that may be null. GetDeviceControlChecked raises instead.
    /// </summary>
    internal static unsafe ICHalDeviceControl* GetDeviceControl(DeviceControlPtr* p)
    {
        ICHalDeviceControl* result = *(ICHalDeviceControl**)p;
        return result;
    }

    /// <summary>
    /// Releases the device control and zeroes the slot before handing out its address.
    /// </summary>
    internal static unsafe ICHalDeviceControl** DetachDeviceControlRef(DeviceControlPtr* p)
    {
        InternalReleaseDeviceControl(p);
        *((int*)p) = 0;
        ICHalDeviceControl** result = (ICHalDeviceControl**)p;
        return result;
    }

    /// <summary>
    /// Checked version of GetDeviceControl.
    /// </summary>
    internal static unsafe ICHalDeviceControl* GetDeviceControlChecked(DeviceControlPtr* p)
    {
        if (0 == *((int*)p))
        {
            _com_issue_error(-2147467261);
        }
        ICHalDeviceControl* result = *(ICHalDeviceControl**)p;
        return result;
    }

    /// <summary>
    /// Negation of IsDeviceControlHandleNull: true when a device control is held.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsDeviceControlNull(DeviceControlPtr* p, int @null)
    {
        return !IsDeviceControlHandleNull(p, @null);
    }

    /// <summary>
    /// Raw address with no release. DetachDeviceControlRef is the releasing form.
    /// </summary>
    internal static unsafe ICHalDeviceControl** DeviceControlAddress(DeviceControlPtr* p)
    {
        ICHalDeviceControl** result = (ICHalDeviceControl**)p;
        return result;
    }

    /// <summary>
    /// Stores the stream and optionally adds a reference, in the same order as CopyStreamRef's
    /// copy-then-add-ref.
    /// </summary>
    internal static unsafe CHalStreamPtr* AssignStreamRef(CHalStreamPtr* p, ICHalStream* pInterface, [MarshalAs(UnmanagedType.U1)] bool fAddRef)
    {
        *((int*)p) = (int)pInterface;
        if (fAddRef)
        {
            InternalAddRefStream(p);
        }
        return p;
    }

    /// <summary>
    /// Negation of IsStreamHandleEmpty: true when a stream is held.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsStreamHandleNull(CHalStreamPtr* p, int @null)
    {
        return !IsStreamHandleEmpty(p, @null);
    }

    internal static unsafe ICHalStream** StreamAddress(CHalStreamPtr* p)
    {
        ICHalStream** result = (ICHalStream**)p;
        return result;
    }

    /// <summary>
    /// Zeroes the device enumerator slot before first use.
    /// </summary>
    internal static unsafe EnumDeviceControlPtr* InitEnumDeviceRef(EnumDeviceControlPtr* p)
    {
        *((int*)p) = 0;
        return p;
    }

    internal static unsafe void ReleaseEnumDeviceRef(EnumDeviceControlPtr* p)
    {
        InternalReleaseEnumDevice(p);
    }

    /// <summary>
    /// Releases the old device enumerator and clears the slot.
    /// </summary>
    internal static unsafe IEnumCHalDeviceControl** DetachEnumDeviceRef(EnumDeviceControlPtr* p)
    {
        InternalReleaseEnumDevice(p);
        *((int*)p) = 0;
        IEnumCHalDeviceControl** result = (IEnumCHalDeviceControl**)p;
        return result;
    }

    /// <summary>
    /// Raises E_POINTER on an empty device enumerator slot.
    /// </summary>
    internal static unsafe IEnumCHalDeviceControl* GetEnumDevice(EnumDeviceControlPtr* p)
    {
        if (0 == *((int*)p))
        {
            _com_issue_error(-2147467261);
        }
        IEnumCHalDeviceControl* result = *(IEnumCHalDeviceControl**)p;
        return result;
    }

    /// <summary>
    /// True for an empty device control slot.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsDeviceControlHandleNull(DeviceControlPtr* p, int @null)
    {
        if (0 != @null)
        {
            _com_issue_error(-2147467261);
        }
        return (0 == *((int*)p));
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsStreamHandleEmpty(CHalStreamPtr* p, int @null)
    {
        if (0 != @null)
        {
            _com_issue_error(-2147467261);
        }
        return (0 == *((int*)p));
    }

    /// <summary>
    /// A negative HRESULT means failure. Zero and positive success codes such as S_FALSE pass
    /// through without raising.
    /// </summary>
    internal static void ThrowIfFailed(int hr)
    {
        // Example: 0 and 1 return normally, while -2147467259 raises through _com_issue_error.
        if (hr < 0)
        {
            _com_issue_error(hr);
        }
    }

    [SpecialName]
    internal static unsafe _bstr_t* AssignBstr(_bstr_t* p, _bstr_t* s)
    {
        *((int*)p) = *((int*)s);
        ReleaseBstr(p);
        return p;
    }

    internal static unsafe void ReleaseBstr(_bstr_t* p)
    {
        // A zero slot has no data block, so nothing is touched.
        if (0 != *((int*)p))
        {
            AddRefBstr(*(_bstr_t.Data_t**)p);
        }
    }

    /// <summary>
    /// The count lives 8 bytes into the data block. The value returned is read separately after the
    /// increment.
    /// </summary>
    internal static unsafe uint AddRefBstr(_bstr_t.Data_t* p)
    {
        // The interlocked call keeps concurrent increments on the same block from losing counts.
        InterlockedIncrement((int*)((byte*)p + 8));
        uint result = (uint)(*(int*)((byte*)p + 8));
        return result;
    }

    /// <summary>
    /// VariantInit runs first so VariantCopy, which clears its destination before copying, never
    /// clears uninitialised memory. A failing copy is raised as a COM error through ThrowIfFailed.
    /// </summary>
    [SpecialName]
    internal static unsafe _variant_t* AssignVariant(_variant_t* p, _variant_t* varSrc)
    {
        VariantInit((tagVARIANT*)p);
        ThrowIfFailed(VariantCopy((tagVARIANT*)p, (tagVARIANT*)varSrc));
        return p;
    }

    /// <summary>
    /// Shares the source's count object and increments it only when it is non-null. An empty shared
    /// pointer therefore copies without touching any counter.
    /// </summary>
    [SpecialName]
    internal static unsafe boost.detail.shared_count* AssignSharedCount(boost.detail.shared_count* p, boost.detail.shared_count* r)
    {
        *((int*)p) = *((int*)r);
        // The test reads p after the copy, so it checks the value taken from r.
        if (0 != *((int*)p))
        {
            AddRefSharedCount(*((int*)p));
        }
        return p;
    }

    /// <summary>
    /// Uses the same rule as AssignSharedCount, but for the weak count.
    /// </summary>
    [SpecialName]
    internal static unsafe boost.detail.weak_count* AssignWeakCount(boost.detail.weak_count* p, boost.detail.weak_count* r)
    {
        *((int*)p) = *((int*)r);
        // A zero weak count is copied as 0 and nothing is incremented.
        if (0 != *((int*)p))
        {
            AddRefWeakCount(*((int*)p));
        }
        return p;
    }

    /// <summary>
    /// Destroys the exception through the base std.exception path. The pointer must refer to an
    /// object laid out as std.exception.
    /// </summary>
    internal static unsafe void ThrowBadWeakPtr(boost.bad_weak_ptr* p)
    {
        DestroyException((std.exception*)p);
    }

    /// <summary>
    /// Drops this holder's share of the error info container. AssignExceptionDetail is what adds
    /// such a share.
    /// </summary>
    internal static unsafe void ReleaseExceptionDetail(boost.exception_detail.ErrorInfoContainerPtr* p)
    {
        ReleaseErrorInfoContainer(p);
    }

    /// <summary>
    /// Shares the container and adds a reference, so both holders must release.
    /// </summary>
    [SpecialName]
    internal static unsafe boost.exception_detail.ErrorInfoContainerPtr* AssignExceptionDetail(boost.exception_detail.ErrorInfoContainerPtr* p, boost.exception_detail.ErrorInfoContainerPtr* x)
    {
        *((int*)p) = *((int*)x);
        AddRefErrorInfoContainer(p);
        return p;
    }

    /// <summary>
    /// Stores the video info and optionally adds a reference, without releasing what was there.
    /// </summary>
    internal static unsafe VideoInfoPtr* AssignVideoInfoRef(VideoInfoPtr* p, ICtsVideoInfo* pInterface, [MarshalAs(UnmanagedType.U1)] bool fAddRef)
    {
        *((int*)p) = (int)pInterface;
        if (fAddRef)
        {
            InternalAddRefVideoInfo(p);
        }
        return p;
    }

    /// <summary>
    /// Unchecked, so an empty video info slot reads as null.
    /// </summary>
    internal static unsafe ICtsVideoInfo* GetVideoInfo(VideoInfoPtr* p)
    {
        ICtsVideoInfo* result = *(ICtsVideoInfo**)p;
        return result;
    }

    /// <summary>
    /// Returns true when the slot is empty, in contrast to IsPictureNull and IsPositionNull, which
    /// return true when a pointer is held.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsVideoInfoNull(VideoInfoPtr* p, int @null)
    {
        if (0 != @null)
        {
            _com_issue_error(-2147467261);
        }
        return (0 == *((int*)p));
    }

    /// <summary>
    /// Raises E_POINTER on an empty picture slot.
    /// </summary>
    internal static unsafe IPictureData* GetPictureData(PictureDataPtr* p)
    {
        if (0 == *((int*)p))
        {
            _com_issue_error(-2147467261);
        }
        IPictureData* result = *(IPictureData**)p;
        return result;
    }

    /// <summary>
    /// Negation of IsPictureHandleNull: true when picture data is held.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsPictureNull(PictureDataPtr* p, int @null)
    {
        return !IsPictureHandleNull(p, @null);
    }

    /// <summary>
    /// Negation of IsPositionHandleNull: true when position data is held.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsPositionNull(PositionDataPtr* p, int @null)
    {
        return !IsPositionHandleNull(p, @null);
    }

    /// <summary>
    /// Zeroes the pixel slot before first use.
    /// </summary>
    internal static unsafe PixPtr* InitPixelRef(PixPtr* p)
    {
        *((int*)p) = 0;
        return p;
    }

    internal static unsafe void ReleasePixelRef(PixPtr* p)
    {
        InternalReleasePixel(p);
    }

    /// <summary>
    /// Releases the held pixel object and clears the slot before returning its address.
    /// </summary>
    internal static unsafe ICtsPix** DetachPixelRef(PixPtr* p)
    {
        InternalReleasePixel(p);
        *((int*)p) = 0;
        ICtsPix** result = (ICtsPix**)p;
        return result;
    }

    /// <summary>
    /// Checked getter: an empty pixel slot raises.
    /// </summary>
    internal static unsafe ICtsPix* GetPixel(PixPtr* p)
    {
        if (0 == *((int*)p))
        {
            _com_issue_error(-2147467261);
        }
        ICtsPix* result = *(ICtsPix**)p;
        return result;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsPictureHandleNull(PictureDataPtr* p, int @null)
    {
        if (0 != @null)
        {
            _com_issue_error(-2147467261);
        }
        return (0 == *((int*)p));
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsPositionHandleNull(PositionDataPtr* p, int @null)
    {
        if (0 != @null)
        {
            _com_issue_error(-2147467261);
        }
        return (0 == *((int*)p));
    }
}
