/*
 * Wraps the native converter that reads 32-bit whole numbers from JSON. Class and method lookups
 * happen once, when the type is first used. Each call then packs its arguments as raw pointers,
 * invokes the native method, and checks the returned exception pointer before it touches the
 * result.
 */
using Il2CppInterop.Runtime;
using Il2CppInterop.Common.Attributes;

namespace Il2CppSystem.Text.Json.Serialization.Converters;

public sealed class JsonConverterInt32 : JsonConverter<int>
{
    /// <summary>
    /// Set once by the static constructor and read by every Read call.
    /// </summary>
    private static readonly nint NativeMethodInfoPtr_Read_Public_Virtual_Int32_byref_Utf8JsonReader_Type_JsonSerializerOptions_0;

    private static readonly nint NativeMethodInfoPtr__ctor_Public_Void_0;

    static JsonConverterInt32()
    {
        Il2CppClassPointerStore<JsonConverterInt32>.NativeClassPtr = IL2CPP.GetIl2CppClass("System.Text.Json.dll", "System.Text.Json.Serialization.Converters", "JsonConverterInt32");
        // Runs the native class's static initialization before any handle is used.
        IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<JsonConverterInt32>.NativeClassPtr);
        NativeMethodInfoPtr_Read_Public_Virtual_Int32_byref_Utf8JsonReader_Type_JsonSerializerOptions_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<JsonConverterInt32>.NativeClassPtr, 100664197);
        NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<JsonConverterInt32>.NativeClassPtr, 100664198);
    }

    [CallerCount(0)]
    [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 2005256, XrefRangeEnd = 2005257, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public unsafe override int Read(ref Utf8JsonReader reader, Il2CppSystem.Type typeToConvert, JsonSerializerOptions options)
    {
        // The returned pointer is discarded here; the wrapper's native object is fetched again for
        // the invoke below.
        IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        nint intPtr;
        nint* ptr = stackalloc nint[3];
        *ptr = IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(reader));
        *(nint*)((ulong)(nint)ptr + (ulong)((nuint)1u * (nuint)sizeof(nint))) = IL2CPP.Il2CppObjectBaseToPtr(typeToConvert);
        *(nint*)((ulong)(nint)ptr + (ulong)((nuint)2u * (nuint)sizeof(nint))) = IL2CPP.Il2CppObjectBaseToPtr(options);
        // The wrapper's native object is the instance. A native exception is reported through
        // intPtr rather than thrown, so the next line has to check it.
        nint intPtr2 = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_Read_Public_Virtual_Int32_byref_Utf8JsonReader_Type_JsonSerializerOptions_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)ptr, out intPtr);
        Il2CppException.RaiseExceptionIfNecessary(intPtr);
        // The unboxed data pointer is read as a 4-byte int. For example, a boxed 42 yields 42
        // here.
        return *(int*)IL2CPP.il2cpp_object_unbox(intPtr2);
    }

    [CallerCount(0)]
    [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 2005257, XrefRangeEnd = 2005258, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public unsafe JsonConverterInt32()
        : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<JsonConverterInt32>.NativeClassPtr))
    {
        nint intPtr;
        nint* ptr = null;
        IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)ptr, out intPtr);
        Il2CppException.RaiseExceptionIfNecessary(intPtr);
    }

    /// <summary>
    /// Adopts an already created native object as this wrapper and does not call the native
    /// constructor.
    /// </summary>
    public JsonConverterInt32(nint pointer)
        : base(pointer)
    {
    }
}
