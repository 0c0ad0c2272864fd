/*
 * Gives managed code access to the native converter that reads 16-bit whole numbers from JSON. The
 * method handles are found once, in the static constructor. Read and the constructor use them to
 * hand argument pointers to the native runtime and raise any native exception as a managed one.
 */
using Il2CppInterop.Runtime;
using Il2CppInterop.Common.Attributes;

namespace Il2CppSystem.Text.Json.Serialization.Converters;

public sealed class JsonConverterInt16 : JsonConverter<short>
{
    private static readonly nint NativeMethodInfoPtr_Read_Public_Virtual_Int16_byref_Utf8JsonReader_Type_JsonSerializerOptions_0;

    private static readonly nint NativeMethodInfoPtr__ctor_Public_Void_0;

    static JsonConverterInt16()
    {
        Il2CppClassPointerStore<JsonConverterInt16>.NativeClassPtr = IL2CPP.GetIl2CppClass("System.Text.Json.dll", "System.Text.Json.Serialization.Converters", "JsonConverterInt16");
        IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<JsonConverterInt16>.NativeClassPtr);
        NativeMethodInfoPtr_Read_Public_Virtual_Int16_byref_Utf8JsonReader_Type_JsonSerializerOptions_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<JsonConverterInt16>.NativeClassPtr, 100664195);
        NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<JsonConverterInt16>.NativeClassPtr, 100664196);
    }

    [CallerCount(0)]
    [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 2005254, XrefRangeEnd = 2005255, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public unsafe override short Read(ref Utf8JsonReader reader, Il2CppSystem.Type typeToConvert, JsonSerializerOptions options)
    {
        IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        nint intPtr;
        // The slot order must match the native signature: reader, type, options.
        nint* ptr = stackalloc nint[3];
        *ptr = IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(reader));
        *(nint*)((ulong)(nint)ptr + (ulong)((nuint)1u * (nuint)sizeof(nint))) = IL2CPP.Il2CppObjectBaseToPtr(typeToConvert);
        *(nint*)((ulong)(nint)ptr + (ulong)((nuint)2u * (nuint)sizeof(nint))) = IL2CPP.Il2CppObjectBaseToPtr(options);
        nint intPtr2 = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_Read_Public_Virtual_Int16_byref_Utf8JsonReader_Type_JsonSerializerOptions_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)ptr, out intPtr);
        Il2CppException.RaiseExceptionIfNecessary(intPtr);
        // The result arrives as a boxed object. Unboxing gives a pointer to its data, and the
        // 16-bit value is read from there.
        return *(short*)IL2CPP.il2cpp_object_unbox(intPtr2);
    }

    /// <summary>
    /// Allocates a native object, wraps it through the pointer constructor, and then calls the
    /// native parameterless constructor. The argument list is null because that constructor takes
    /// no arguments.
    /// </summary>
    [CallerCount(0)]
    [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 2005255, XrefRangeEnd = 2005256, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public unsafe JsonConverterInt16()
        : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<JsonConverterInt16>.NativeClassPtr))
    {
        nint intPtr;
        nint* ptr = null;
        IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)ptr, out intPtr);
        // A failure in the native constructor surfaces here as a managed exception, after the
        // native object has already been allocated.
        Il2CppException.RaiseExceptionIfNecessary(intPtr);
    }

    /// <summary>
    /// Wraps an existing native object without running any native constructor.
    /// </summary>
    public JsonConverterInt16(nint pointer)
        : base(pointer)
    {
    }
}
