/*
 * Lets managed code create a native 16-bit unsigned converter and call its Read method. The static
 * constructor finds the native class, initializes it, and caches the Read and constructor method
 * pointers that the instance members use. Read hands the native method the reader's address plus
 * the type and options objects, raises any native exception, and then unboxes the returned value
 * as a ushort.
 */
namespace Il2CppSystem.Text.Json.Serialization.Converters;

public sealed class JsonConverterUInt16 : JsonConverter<ushort>
{
    private static readonly nint NativeMethodInfoPtr_Read_Public_Virtual_UInt16_byref_Utf8JsonReader_Type_JsonSerializerOptions_0;

    private static readonly nint NativeMethodInfoPtr__ctor_Public_Void_0;

    static JsonConverterUInt16()
    {
        Il2CppInterop.Runtime.Il2CppClassPointerStore<JsonConverterUInt16>.NativeClassPtr = Il2CppInterop.Runtime.IL2CPP.GetIl2CppClass("System.Text.Json.dll", "System.Text.Json.Serialization.Converters", "JsonConverterUInt16");
        // Runs the native class's static initialization before its methods are looked up and
        // called.
        Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_class_init(Il2CppInterop.Runtime.Il2CppClassPointerStore<JsonConverterUInt16>.NativeClassPtr);
        NativeMethodInfoPtr_Read_Public_Virtual_UInt16_byref_Utf8JsonReader_Type_JsonSerializerOptions_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<JsonConverterUInt16>.NativeClassPtr, 100664215);
        NativeMethodInfoPtr__ctor_Public_Void_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<JsonConverterUInt16>.NativeClassPtr, 100664216);
    }

    [Il2CppInterop.Common.Attributes.CallerCountAttribute(0)]
    [Il2CppInterop.Common.Attributes.CachedScanResultsAttribute(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 2005350, XrefRangeEnd = 2005351, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public override unsafe ushort Read(ref Utf8JsonReader reader, Il2CppSystem.Type typeToConvert, JsonSerializerOptions options)
    {
        Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        // Slots 1 and 2 use the conversion without NotNull, so a null type or options is not
        // rejected here, unlike the reader and this.
        nint* ptr = stackalloc nint[3];
        *ptr = Il2CppInterop.Runtime.IL2CPP.il2cpp_object_unbox(Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(reader));
        *(ptr + 1) = Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(typeToConvert);
        *(ptr + 2) = Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(options);
        // Native exceptions are captured into exc instead of unwinding through managed frames.
        nint intPtr = Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_Read_Public_Virtual_UInt16_byref_Utf8JsonReader_Type_JsonSerializerOptions_0, Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)ptr, out nint exc);
        Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(exc);
        // Unboxing the returned object yields a pointer to its two-byte value, which is read as a
        // ushort.
        return *(ushort*)Il2CppInterop.Runtime.IL2CPP.il2cpp_object_unbox(intPtr);
    }

    /// <summary>
    /// Allocates a native object of the cached class and wraps it through the pointer constructor,
    /// then runs the native parameterless constructor on it.
    /// </summary>
    [Il2CppInterop.Common.Attributes.CallerCountAttribute(0)]
    [Il2CppInterop.Common.Attributes.CachedScanResultsAttribute(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 2005351, XrefRangeEnd = 2005352, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public unsafe JsonConverterUInt16()
        : this(Il2CppInterop.Runtime.IL2CPP.il2cpp_object_new(Il2CppInterop.Runtime.Il2CppClassPointerStore<JsonConverterUInt16>.NativeClassPtr))
    {
        nint* intPtr = null;
        _ = Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)intPtr, out var exc);
        Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(exc);
    }

    public JsonConverterUInt16(nint pointer)
        : base(pointer)
    {
    }
}
