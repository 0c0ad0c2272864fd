/*
 * Exposes one of the game's native JSON list converters to managed code by forwarding each call to
 * the runtime through pointers. The static constructor finds the native class and two native
 * methods once. CreateFromList then packs its arguments into a pointer array and invokes the
 * native method on this object. It rethrows any native exception as a managed one and wraps the
 * returned pointer. The parameterless constructor allocates a fresh native object, while the
 * pointer constructor only wraps one that already exists.
 */
using System;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Runtime.Runtime;
using Il2CppInterop.Runtime.Injection;

namespace Il2CppSystem.Text.Json.Serialization.Converters;

public sealed class DefaultICollectionConverter : JsonEnumerableConverter
{
    private static readonly nint NativeMethodInfoPtr_CreateFromList_Public_Virtual_IEnumerable_byref_ReadStack_IList_JsonSerializerOptions_0;

    private static readonly nint NativeMethodInfoPtr__ctor_Public_Void_0;

    /// <summary>
    /// Runs once before first use. The class pointer is stored and the class initialized before the
    /// method lookups, because those lookups search by token within that stored class.
    /// </summary>
    static DefaultICollectionConverter() {
        Il2CppClassPointerStore<DefaultICollectionConverter>.NativeClassPtr = IL2CPP.GetIl2CppClass("System.Text.Json.dll", "System.Text.Json.Serialization.Converters", "DefaultICollectionConverter");
        IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<DefaultICollectionConverter>.NativeClassPtr);
        NativeMethodInfoPtr_CreateFromList_Public_Virtual_IEnumerable_byref_ReadStack_IList_JsonSerializerOptions_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<DefaultICollectionConverter>.NativeClassPtr, 100664154);
        NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<DefaultICollectionConverter>.NativeClassPtr, 100664155);
    }
    [CallerCount(0)]
    [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 2005010, XrefRangeEnd = 2005014, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public override unsafe Il2CppSystem.Collections.IEnumerable CreateFromList(ref ReadStack state, Il2CppSystem.Collections.IList sourceList, JsonSerializerOptions options) {
        // Called only for its null check on this wrapper. The pointer is discarded here and
        // fetched again for the invoke.
        IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        nint* __params = stackalloc nint[3];
        // The state is unboxed so that the native method receives the address of its data, as a
        // by-ref value argument needs. A null state fails here.
        __params[0] = IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(state));
        // Unlike state, the list and options may be null and are then passed as a zero pointer.
        __params[1] = IL2CPP.Il2CppObjectBaseToPtr(sourceList);
        __params[2] = IL2CPP.Il2CppObjectBaseToPtr(options);
        var __result = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_CreateFromList_Public_Virtual_IEnumerable_byref_ReadStack_IList_JsonSerializerOptions_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)__params, out var __exception);
        // A native exception is rethrown before the result is read, so a failed call never returns
        // a value.
        Il2CppException.RaiseExceptionIfNecessary(__exception);
        // A zero pointer becomes null. Otherwise the pool supplies a managed wrapper for the
        // native collection.
        return __result == IntPtr.Zero ? null : Il2CppObjectPool.Get<Il2CppSystem.Collections.IEnumerable>(__result);
    }
    [CallerCount(287)]
    [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 287, XrefRangeStart = 0, XrefRangeEnd = 287, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public unsafe DefaultICollectionConverter() : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<DefaultICollectionConverter>.NativeClassPtr)) {
        // Allocation alone does not run construction, so the native constructor is invoked on the
        // new object and any exception it throws surfaces here.
        IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out var __exception);
        Il2CppException.RaiseExceptionIfNecessary(__exception);
    }
    /// <summary>
    /// Wraps an existing native object without running any native constructor.
    /// </summary>
    public DefaultICollectionConverter(System.IntPtr pointer) : base(pointer) { }
}
