/*
 * Exposes one of the game's native JSON dictionary converters to managed code by forwarding each
 * call to the runtime through pointers. The static constructor finds the native class and two
 * native methods once. CreateFromDictionary passes the read state, dictionary and options to the
 * native method on this object. It rethrows any native exception and wraps the resulting object.
 * The parameterless constructor allocates and constructs a new native object, while the pointer
 * constructor wraps an existing one.
 */
using System;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Runtime.Runtime;
using Il2CppInterop.Runtime.Injection;

namespace Il2CppSystem.Text.Json.Serialization.Converters;

public sealed class DefaultIDictionaryConverter : JsonDictionaryConverter
{
    private static readonly nint NativeMethodInfoPtr_CreateFromDictionary_Public_Virtual_Object_byref_ReadStack_IDictionary_JsonSerializerOptions_0;

    private static readonly nint NativeMethodInfoPtr__ctor_Public_Void_0;

    /// <summary>
    /// Runs once before first use. The class pointer is stored and the class initialized first,
    /// since both method lookups search by token inside that class.
    /// </summary>
    static DefaultIDictionaryConverter() {
        Il2CppClassPointerStore<DefaultIDictionaryConverter>.NativeClassPtr = IL2CPP.GetIl2CppClass("System.Text.Json.dll", "System.Text.Json.Serialization.Converters", "DefaultIDictionaryConverter");
        IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<DefaultIDictionaryConverter>.NativeClassPtr);
        NativeMethodInfoPtr_CreateFromDictionary_Public_Virtual_Object_byref_ReadStack_IDictionary_JsonSerializerOptions_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<DefaultIDictionaryConverter>.NativeClassPtr, 100664156);
        NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<DefaultIDictionaryConverter>.NativeClassPtr, 100664157);
    }
    [CallerCount(0)]
    [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 2005014, XrefRangeEnd = 2005018, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public override unsafe Il2CppSystem.Object CreateFromDictionary(ref ReadStack state, Il2CppSystem.Collections.IDictionary sourceDictionary, JsonSerializerOptions options) {
        // Called for its null check on this wrapper. The result is discarded and fetched again at
        // the invoke.
        IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        nint* __params = stackalloc nint[3];
        // The boxed state is unboxed so that the native method gets the address of its data,
        // matching the by-ref value parameter. A null state fails here.
        __params[0] = IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(state));
        // The dictionary and options may be null and are then passed as a zero pointer.
        __params[1] = IL2CPP.Il2CppObjectBaseToPtr(sourceDictionary);
        __params[2] = IL2CPP.Il2CppObjectBaseToPtr(options);
        var __result = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_CreateFromDictionary_Public_Virtual_Object_byref_ReadStack_IDictionary_JsonSerializerOptions_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)__params, out var __exception);
        // Any native exception is rethrown here, before the result is used.
        Il2CppException.RaiseExceptionIfNecessary(__exception);
        // A zero pointer becomes null. Otherwise the pool returns a managed wrapper typed only as
        // a general object.
        return __result == IntPtr.Zero ? null : Il2CppObjectPool.Get<Il2CppSystem.Object>(__result);
    }
    [CallerCount(287)]
    [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 287, XrefRangeStart = 0, XrefRangeEnd = 287, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public unsafe DefaultIDictionaryConverter() : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<DefaultIDictionaryConverter>.NativeClassPtr)) {
        // The freshly allocated object still needs its native constructor, so it is run here and
        // any exception it throws is rethrown.
        IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out var __exception);
        Il2CppException.RaiseExceptionIfNecessary(__exception);
    }
    /// <summary>
    /// Wraps an existing native object without constructing it again.
    /// </summary>
    public DefaultIDictionaryConverter(System.IntPtr pointer) : base(pointer) { }
}
