/*
 * Wraps the runtime's native SafePipeHandle class from System.Core.dll so managed code can create
 * and release pipe handles through the IL2CPP runtime. The static constructor resolves the native
 * class and its method handles once. ReleaseHandle and the parameterless constructor both forward
 * to those native methods through il2cpp_runtime_invoke. The IntPtr constructor binds the wrapper
 * to a native object that already exists.
 */
using System;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;

namespace Il2CppMicrosoft.Win32.SafeHandles;

public sealed class SafePipeHandle : SafeHandleZeroOrMinusOneIsInvalid
{
    /// <summary>
    /// Method handle set once in the static constructor; ReleaseHandle passes it to the runtime
    /// invoke.
    /// </summary>
    private static readonly IntPtr NativeMethodInfoPtr_ReleaseHandle_Protected_Virtual_Boolean_0;

    private static readonly IntPtr NativeMethodInfoPtr__ctor_Internal_Void_0;

    private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_IntPtr_Boolean_0;

    [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 597249, XrefRangeEnd = 597252, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    [CallerCount(0)]
    public unsafe override bool ReleaseHandle()
    {
        IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppObjectBase)this);
        IntPtr exc;
        // Calls the native ReleaseHandle on the object behind this wrapper with no argument array.
        // A native exception comes back through exc rather than unwinding.
        IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_ReleaseHandle_Protected_Virtual_Boolean_0, IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppObjectBase)this), (void**)null, out exc);
        Il2CppException.RaiseExceptionIfNecessary(exc);
        // The runtime hands back the bool boxed, so the result pointer is unboxed and read as a
        // bool.
        return *(bool*)IL2CPP.il2cpp_object_unbox(intPtr);
    }

    [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 597252, XrefRangeEnd = 597254, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    [CallerCount(0)]
    public unsafe SafePipeHandle()
        : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<SafePipeHandle>.NativeClassPtr))
    {
        IntPtr exc;
        IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Internal_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppObjectBase)this), (void**)null, out exc);
        Il2CppException.RaiseExceptionIfNecessary(exc);
    }

    static SafePipeHandle()
    {
        // The class pointer has to be resolved and initialized before the lookups below, because
        // each method is looked up by token within this class.
        Il2CppClassPointerStore<SafePipeHandle>.NativeClassPtr = IL2CPP.GetIl2CppClass("System.Core.dll", "Microsoft.Win32.SafeHandles", "SafePipeHandle");
        IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<SafePipeHandle>.NativeClassPtr);
        NativeMethodInfoPtr_ReleaseHandle_Protected_Virtual_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SafePipeHandle>.NativeClassPtr, 100663315);
        NativeMethodInfoPtr__ctor_Internal_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SafePipeHandle>.NativeClassPtr, 100663316);
        NativeMethodInfoPtr__ctor_Public_Void_IntPtr_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SafePipeHandle>.NativeClassPtr, 100663317);
    }

    /// <summary>
    /// Binds to an existing native object without running any native constructor.
    /// </summary>
    public SafePipeHandle(IntPtr pointer)
        : base(pointer)
    {
    }
}
