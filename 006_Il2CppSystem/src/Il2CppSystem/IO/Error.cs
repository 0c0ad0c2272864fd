/*
 * Exposes the native System.IO.Error helper from System.Core.dll, whose static factories build the
 * exception objects used for end-of-file, closed-pipe, aborted-operation and unsupported read,
 * seek and write cases. The static constructor resolves the class and one method handle per
 * factory. Each static method calls its native factory with no instance and no arguments, rethrows
 * any exception raised inside the factory, and returns the built exception unthrown. The caller
 * decides whether to throw it. Null native results come back as null.
 */
using System;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Runtime;

namespace Il2CppSystem.IO;

public abstract class Error : Object
{
    /// <summary>
    /// Each handle below belongs to the factory of the same name and is filled by the static
    /// constructor before any method can run.
    /// </summary>
    private static readonly IntPtr NativeMethodInfoPtr_GetEndOfFile_Internal_Static_Exception_0;

    private static readonly IntPtr NativeMethodInfoPtr_GetPipeNotOpen_Internal_Static_Exception_0;

    private static readonly IntPtr NativeMethodInfoPtr_GetReadNotSupported_Internal_Static_Exception_0;

    private static readonly IntPtr NativeMethodInfoPtr_GetSeekNotSupported_Internal_Static_Exception_0;

    private static readonly IntPtr NativeMethodInfoPtr_GetWriteNotSupported_Internal_Static_Exception_0;

    private static readonly IntPtr NativeMethodInfoPtr_GetOperationAborted_Internal_Static_Exception_0;

    [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 620612, XrefRangeEnd = 620621, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    [CallerCount(0)]
    public unsafe static Exception GetEndOfFile()
    {
        IntPtr exc;
        // The method is static, so IntPtr.Zero stands in for the instance. A null argument array
        // passes no parameters.
        IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_GetEndOfFile_Internal_Static_Exception_0, IntPtr.Zero, (void**)null, out exc);
        // This only throws when the factory itself failed. The exception it built is returned, not
        // thrown.
        Il2CppException.RaiseExceptionIfNecessary(exc);
        // A zero pointer maps to null. Any other pointer is turned into its managed Exception
        // wrapper by the object pool.
        return (intPtr != IntPtr.Zero) ? Il2CppObjectPool.Get<Exception>(intPtr) : null;
    }

    [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 620621, XrefRangeEnd = 620627, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    [CallerCount(0)]
    public unsafe static Exception GetPipeNotOpen()
    {
        IntPtr exc;
        // Builds the closed-pipe exception through the same invoke, rethrow and wrap steps as
        // GetEndOfFile.
        IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_GetPipeNotOpen_Internal_Static_Exception_0, IntPtr.Zero, (void**)null, out exc);
        Il2CppException.RaiseExceptionIfNecessary(exc);
        return (intPtr != IntPtr.Zero) ? Il2CppObjectPool.Get<Exception>(intPtr) : null;
    }

    [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 620627, XrefRangeEnd = 620636, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    [CallerCount(0)]
    public unsafe static Exception GetReadNotSupported()
    {
        IntPtr exc;
        // The same steps apply, with the read-not-supported factory handle.
        IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_GetReadNotSupported_Internal_Static_Exception_0, IntPtr.Zero, (void**)null, out exc);
        Il2CppException.RaiseExceptionIfNecessary(exc);
        return (intPtr != IntPtr.Zero) ? Il2CppObjectPool.Get<Exception>(intPtr) : null;
    }

    [CachedScanResults(RefRangeStart = 620645, RefRangeEnd = 620650, XrefRangeStart = 620636, XrefRangeEnd = 620645, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    [CallerCount(5)]
    public unsafe static Exception GetSeekNotSupported()
    {
        IntPtr exc;
        // The same steps apply, with the seek-not-supported factory handle.
        IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_GetSeekNotSupported_Internal_Static_Exception_0, IntPtr.Zero, (void**)null, out exc);
        Il2CppException.RaiseExceptionIfNecessary(exc);
        return (intPtr != IntPtr.Zero) ? Il2CppObjectPool.Get<Exception>(intPtr) : null;
    }

    [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 620650, XrefRangeEnd = 620659, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    [CallerCount(0)]
    public unsafe static Exception GetWriteNotSupported()
    {
        IntPtr exc;
        // The same steps apply, with the write-not-supported factory handle.
        IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_GetWriteNotSupported_Internal_Static_Exception_0, IntPtr.Zero, (void**)null, out exc);
        Il2CppException.RaiseExceptionIfNecessary(exc);
        return (intPtr != IntPtr.Zero) ? Il2CppObjectPool.Get<Exception>(intPtr) : null;
    }

    [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 620659, XrefRangeEnd = 620668, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    [CallerCount(0)]
    public unsafe static Exception GetOperationAborted()
    {
        IntPtr exc;
        // The same steps apply, with the operation-aborted factory handle.
        IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_GetOperationAborted_Internal_Static_Exception_0, IntPtr.Zero, (void**)null, out exc);
        Il2CppException.RaiseExceptionIfNecessary(exc);
        return (intPtr != IntPtr.Zero) ? Il2CppObjectPool.Get<Exception>(intPtr) : null;
    }

    /// <summary>
    /// Runs before first use of any member, so every factory call sees resolved handles.
    /// </summary>
    static Error()
    {
        // Finds the native class by assembly, namespace and name. The class pointer store makes it
        // available to other wrappers too.
        Il2CppClassPointerStore<Error>.NativeClassPtr = IL2CPP.GetIl2CppClass("System.Core.dll", "System.IO", "Error");
        // Runs the native class initializer before any factory can be invoked.
        IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<Error>.NativeClassPtr);
        // Each factory is looked up by metadata token within the resolved class. A wrong token
        // would leave the field pointing at another method or at nothing.
        NativeMethodInfoPtr_GetEndOfFile_Internal_Static_Exception_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<Error>.NativeClassPtr, 100666580);
        NativeMethodInfoPtr_GetPipeNotOpen_Internal_Static_Exception_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<Error>.NativeClassPtr, 100666581);
        NativeMethodInfoPtr_GetReadNotSupported_Internal_Static_Exception_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<Error>.NativeClassPtr, 100666582);
        NativeMethodInfoPtr_GetSeekNotSupported_Internal_Static_Exception_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<Error>.NativeClassPtr, 100666583);
        NativeMethodInfoPtr_GetWriteNotSupported_Internal_Static_Exception_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<Error>.NativeClassPtr, 100666584);
        NativeMethodInfoPtr_GetOperationAborted_Internal_Static_Exception_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<Error>.NativeClassPtr, 100666585);
    }

    /// <summary>
    /// Wraps an existing native object by pointer. The class is abstract, so only derived wrappers
    /// use this.
    /// </summary>
    public Error(IntPtr pointer)
        : base(pointer)
    {
    }
}
