/*
 * Wraps a native IL2CPP PipeSecurity object so managed code can create one and add access rules to
 * it. The static constructor looks up the native class and its method handles first, and the other
 * members depend on them. The parameterless constructor allocates a native object and runs its
 * native constructor. AddAccessRule passes the rule's pointer to the native method. A native
 * exception from either call is rethrown as Il2CppException.
 */
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Runtime.Runtime;
using System;
using Il2CppSystem.Security.AccessControl;

namespace Il2CppSystem.IO.Pipes;

public class PipeSecurity : NativeObjectSecurity
{
    private static readonly nint NativeMethodInfoPtr__ctor_Public_Void_0;
    private static readonly nint NativeMethodInfoPtr__ctor_Internal_Void_SafePipeHandle_AccessControlSections_0;
    private static readonly nint NativeMethodInfoPtr_AddAccessRule_Public_Void_PipeAccessRule_0;

    [CallerCount(0)]
    [CachedScanResults(RefRangeEnd = 0, RefRangeStart = 0, XrefRangeEnd = 621025, XrefRangeStart = 621024, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public unsafe PipeSecurity() : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<PipeSecurity>.NativeClassPtr))
    {
        // The argument array is null because the native constructor takes no parameters.
        IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out var exc);
        if (exc != System.IntPtr.Zero) throw new Il2CppInterop.Runtime.Il2CppException(exc);
    }

    [CallerCount(0)]
    public unsafe void AddAccessRule(PipeAccessRule rule)
    {
        IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        var __args = stackalloc void*[1];
        // A null rule is passed as a zero pointer, and the native method decides what happens.
        __args[0] = (void*)IL2CPP.Il2CppObjectBaseToPtr(rule);
        IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_AddAccessRule_Public_Void_PipeAccessRule_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), __args, out var exc);
        if (exc != System.IntPtr.Zero) throw new Il2CppInterop.Runtime.Il2CppException(exc);
    }

    static PipeSecurity()
    {
        Il2CppClassPointerStore<PipeSecurity>.NativeClassPtr = IL2CPP.GetIl2CppClass("System.Core.dll", "System.IO.Pipes", "PipeSecurity");
        // The class pointer must be set and initialized before the method lookups that follow use
        // it.
        IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<PipeSecurity>.NativeClassPtr);
        NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<PipeSecurity>.NativeClassPtr, 100666638);
        NativeMethodInfoPtr__ctor_Internal_Void_SafePipeHandle_AccessControlSections_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<PipeSecurity>.NativeClassPtr, 100666639);
        NativeMethodInfoPtr_AddAccessRule_Public_Void_PipeAccessRule_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<PipeSecurity>.NativeClassPtr, 100666640);
    }

    /// <summary>
    /// Wraps an existing native object without running its native constructor.
    /// </summary>
    public PipeSecurity(nint pointer) : base(pointer)
    {
    }
}
