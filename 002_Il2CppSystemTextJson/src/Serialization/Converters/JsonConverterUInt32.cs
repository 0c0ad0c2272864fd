/*
 * Lets managed code create a native 32-bit unsigned converter and call its Read method. A static
 * constructor resolves the native class and two method pointers once, and the parameterless
 * constructor and Read then invoke those methods on this object's native pointer. Both native
 * calls report failures through an out exception pointer, which is turned into a managed exception
 * before any result is used.
 */
namespace Il2CppSystem.Text.Json.Serialization.Converters;

public sealed class JsonConverterUInt32 : JsonConverter<uint>
{
    /// <summary>
    /// Native Read method pointer, which stays fixed after the static constructor sets it.
    /// </summary>
    private static readonly nint NativeMethodInfoPtr_Read_Public_Virtual_UInt32_byref_Utf8JsonReader_Type_JsonSerializerOptions_0;

    private static readonly nint NativeMethodInfoPtr__ctor_Public_Void_0;

    static JsonConverterUInt32()
    {
        Il2CppInterop.Runtime.Il2CppClassPointerStore<JsonConverterUInt32>.NativeClassPtr = Il2CppInterop.Runtime.IL2CPP.GetIl2CppClass("System.Text.Json.dll", "System.Text.Json.Serialization.Converters", "JsonConverterUInt32");
        Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_class_init(Il2CppInterop.Runtime.Il2CppClassPointerStore<JsonConverterUInt32>.NativeClassPtr);
        NativeMethodInfoPtr_Read_Public_Virtual_UInt32_byref_Utf8JsonReader_Type_JsonSerializerOptions_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<JsonConverterUInt32>.NativeClassPtr, 100664217);
        NativeMethodInfoPtr__ctor_Public_Void_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<JsonConverterUInt32>.NativeClassPtr, 100664218);
    }

    [Il2CppInterop.Common.Attributes.CallerCountAttribute(0)]
    [Il2CppInterop.Common.Attributes.CachedScanResultsAttribute(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 2005352, XrefRangeEnd = 2005353, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public override unsafe uint Read(ref Utf8JsonReader reader, Il2CppSystem.Type typeToConvert, JsonSerializerOptions options)
    {
        // The result is discarded, because the invoke below converts this again for its target.
        Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        nint* ptr = stackalloc nint[3];
        *ptr = Il2CppInterop.Runtime.IL2CPP.il2cpp_object_unbox(Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(reader));
        *(ptr + 1) = Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(typeToConvert);
        *(ptr + 2) = Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(options);
        nint intPtr = Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_Read_Public_Virtual_UInt32_byref_Utf8JsonReader_Type_JsonSerializerOptions_0, Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)ptr, out nint exc);
        // This must come before the unbox, because a failed call leaves no boxed uint to read.
        Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(exc);
        // Unboxes the returned object and reads its four bytes as a uint.
        return *(uint*)Il2CppInterop.Runtime.IL2CPP.il2cpp_object_unbox(intPtr);
    }

    [Il2CppInterop.Common.Attributes.CallerCountAttribute(0)]
    [Il2CppInterop.Common.Attributes.CachedScanResultsAttribute(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 2005353, XrefRangeEnd = 2005354, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public unsafe JsonConverterUInt32()
        : this(Il2CppInterop.Runtime.IL2CPP.il2cpp_object_new(Il2CppInterop.Runtime.Il2CppClassPointerStore<JsonConverterUInt32>.NativeClassPtr))
    {
        // The native constructor takes no arguments, so the argument array pointer is null.
        nint* intPtr = null;
        _ = Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)intPtr, out var exc);
        // Raises a managed exception if the native constructor threw.
        Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(exc);
    }

    /// <summary>
    /// Wraps an existing native object, and no native constructor runs here.
    /// </summary>
    public JsonConverterUInt32(nint pointer)
        : base(pointer)
    {
    }
}
