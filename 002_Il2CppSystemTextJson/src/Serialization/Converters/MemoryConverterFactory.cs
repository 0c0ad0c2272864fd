/*
 * Exposes the native MemoryConverterFactory to managed code by forwarding each call to the IL2CPP
 * runtime. The static constructor finds the non-generic native class by name and initialises it.
 * It also caches handles for CanConvert, CreateConverter and the parameterless constructor, which
 * the instance members later pass to il2cpp_runtime_invoke. Arguments are packed as native
 * pointers in a stack buffer, and native exceptions are rethrown as managed ones. Results are
 * either unboxed to a bool or wrapped through the object pool.
 */
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Runtime;

namespace Il2CppSystem.Text.Json.Serialization.Converters;

public sealed class MemoryConverterFactory : JsonConverterFactory
{
    private static readonly nint NativeMethodInfoPtr_CanConvert_Public_Virtual_Boolean_Type_0;

    private static readonly nint NativeMethodInfoPtr_CreateConverter_Public_Virtual_JsonConverter_Type_JsonSerializerOptions_0;

    private static readonly nint NativeMethodInfoPtr__ctor_Public_Void_0;

    static MemoryConverterFactory()
    {
        // The class pointer has to be stored first because the three method lookups below read it
        // back from Il2CppClassPointerStore.
        Il2CppClassPointerStore<Il2CppSystem.Text.Json.Serialization.Converters.MemoryConverterFactory>.NativeClassPtr = Il2CppInterop.Runtime.IL2CPP.GetIl2CppClass("System.Text.Json.dll", "System.Text.Json.Serialization.Converters", "MemoryConverterFactory");
        Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<Il2CppSystem.Text.Json.Serialization.Converters.MemoryConverterFactory>.NativeClassPtr);
        NativeMethodInfoPtr_CanConvert_Public_Virtual_Boolean_Type_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<Il2CppSystem.Text.Json.Serialization.Converters.MemoryConverterFactory>.NativeClassPtr, 100664625);
        NativeMethodInfoPtr_CreateConverter_Public_Virtual_JsonConverter_Type_JsonSerializerOptions_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<Il2CppSystem.Text.Json.Serialization.Converters.MemoryConverterFactory>.NativeClassPtr, 100664626);
        NativeMethodInfoPtr__ctor_Public_Void_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<Il2CppSystem.Text.Json.Serialization.Converters.MemoryConverterFactory>.NativeClassPtr, 100664627);
    }

    [global::Il2CppInterop.Common.Attributes.CallerCount(0)]
    [global::Il2CppInterop.Common.Attributes.CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 824143, XrefRangeEnd = 824149, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public override unsafe bool CanConvert(Il2CppSystem.Type typeToConvert)
    {
        IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        // A one-slot argument buffer holds the type's native pointer. The native method returns
        // its bool boxed, so the result is unboxed before it is read as a bool.
        nint* intPtr = stackalloc nint[1];
        *intPtr = IL2CPP.Il2CppObjectBaseToPtr(typeToConvert);
        nint ptr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_CanConvert_Public_Virtual_Boolean_Type_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)intPtr, out var exc);
        Il2CppException.RaiseExceptionIfNecessary(exc);
        return *(bool*)(IL2CPP.il2cpp_object_unbox(ptr));
    }

    [global::Il2CppInterop.Common.Attributes.CallerCount(0)]
    [global::Il2CppInterop.Common.Attributes.CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 824149, XrefRangeEnd = 824162, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public override unsafe JsonConverter CreateConverter(Il2CppSystem.Type typeToConvert, JsonSerializerOptions options)
    {
        IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        // A two-slot buffer: slot 0 holds the type, and slot 1 sits one pointer width further on
        // (8 bytes in a 64-bit process) and holds the options.
        nint* intPtr = stackalloc nint[2];
        *intPtr = IL2CPP.Il2CppObjectBaseToPtr(typeToConvert);
        *(nint*)((nuint)intPtr + (nuint)1 * (nuint)sizeof(nint)) = IL2CPP.Il2CppObjectBaseToPtr(options);
        nint intPtr2 = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_CreateConverter_Public_Virtual_JsonConverter_Type_JsonSerializerOptions_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)intPtr, out var exc);
        Il2CppException.RaiseExceptionIfNecessary(exc);
        // A zero native result maps to null instead of a wrapper. Any other pointer becomes a
        // JsonConverter wrapper obtained through Il2CppObjectPool.
        if (intPtr2 == 0)
        {
            return null;
        }
        return Il2CppObjectPool.Get<JsonConverter>(intPtr2);
    }

    [global::Il2CppInterop.Common.Attributes.CallerCount(0)]
    [global::Il2CppInterop.Common.Attributes.CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 0, XrefRangeEnd = 0, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public unsafe MemoryConverterFactory()
        : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<Il2CppSystem.Text.Json.Serialization.Converters.MemoryConverterFactory>.NativeClassPtr))
    {
        nint* intPtr = null;
        nint ptr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)intPtr, out var exc);
        // A failure inside the native constructor surfaces here as a managed exception, after the
        // native object has already been allocated.
        Il2CppException.RaiseExceptionIfNecessary(exc);
    }

    /// <summary>
    /// Wraps a native object that already exists; no native constructor runs on it.
    /// </summary>
    public MemoryConverterFactory(nint pointer)
        : base(pointer)
    {
    }
}
