/*
 * Lets managed code create the native JSON converter for unique identifiers and run its Read
 * method inside the native runtime. The static constructor looks up the native class and caches
 * its method handles once. Read and the parameterless constructor then pass pointers to
 * il2cpp_runtime_invoke and turn any native exception into a managed one before they use a result.
 */
using Il2CppInterop.Runtime;
using Il2CppInterop.Common.Attributes;

namespace Il2CppSystem.Text.Json.Serialization.Converters;

public sealed class JsonConverterGuid : JsonConverter<Il2CppSystem.Guid>
{
    private static readonly nint NativeMethodInfoPtr_Read_Public_Virtual_Guid_byref_Utf8JsonReader_Type_JsonSerializerOptions_0;

    private static readonly nint NativeMethodInfoPtr__ctor_Public_Void_0;

    static JsonConverterGuid()
    {
        // The class is found by assembly file, namespace and class name. The stored pointer is
        // shared by every wrapper of this type, and the parameterless constructor needs it to
        // allocate.
        Il2CppClassPointerStore<JsonConverterGuid>.NativeClassPtr = IL2CPP.GetIl2CppClass("System.Text.Json.dll", "System.Text.Json.Serialization.Converters", "JsonConverterGuid");
        IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<JsonConverterGuid>.NativeClassPtr);
        // Method handles are resolved by metadata token against the class found above, so the
        // class pointer must be set first.
        NativeMethodInfoPtr_Read_Public_Virtual_Guid_byref_Utf8JsonReader_Type_JsonSerializerOptions_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<JsonConverterGuid>.NativeClassPtr, 100664193);
        NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<JsonConverterGuid>.NativeClassPtr, 100664194);
    }

    /// <summary>
    /// Builds a three-slot argument block in parameter order: the reader's unboxed value data, then
    /// the type pointer, then the options pointer. The slots are sizeof(nint) apart, which puts
    /// them at byte offsets 0, 8 and 16 in a 64-bit process. The native result comes back boxed and
    /// is copied out as a Guid.
    /// </summary>
    [CallerCount(0)]
    [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 2005252, XrefRangeEnd = 2005253, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public unsafe override Il2CppSystem.Guid Read(ref Utf8JsonReader reader, Il2CppSystem.Type typeToConvert, JsonSerializerOptions options)
    {
        IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        nint intPtr;
        nint* ptr = stackalloc nint[3];
        *ptr = IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(reader));
        *(nint*)((ulong)(nint)ptr + (ulong)((nuint)1u * (nuint)sizeof(nint))) = IL2CPP.Il2CppObjectBaseToPtr(typeToConvert);
        *(nint*)((ulong)(nint)ptr + (ulong)((nuint)2u * (nuint)sizeof(nint))) = IL2CPP.Il2CppObjectBaseToPtr(options);
        nint intPtr2 = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_Read_Public_Virtual_Guid_byref_Utf8JsonReader_Type_JsonSerializerOptions_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)ptr, out intPtr);
        // This check comes before unboxing, because a failed native call gives no result box that
        // can be read.
        Il2CppException.RaiseExceptionIfNecessary(intPtr);
        return *(Il2CppSystem.Guid*)IL2CPP.il2cpp_object_unbox(intPtr2);
    }

    [CallerCount(0)]
    [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 2005253, XrefRangeEnd = 2005254, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public unsafe JsonConverterGuid()
        : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<JsonConverterGuid>.NativeClassPtr))
    {
        nint intPtr;
        nint* ptr = null;
        IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)ptr, out intPtr);
        Il2CppException.RaiseExceptionIfNecessary(intPtr);
    }

    public JsonConverterGuid(nint pointer)
        : base(pointer)
    {
    }
}
