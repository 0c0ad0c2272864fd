/*
 * Lets managed code create a native 64-bit unsigned converter and call its Read method. The static
 * constructor looks up the native class by assembly, namespace and name, and resolves its Read and
 * constructor methods once. Read builds a three-slot argument array on the stack, invokes the
 * native method, raises any native exception, and unboxes the ulong it returns.
 */
namespace Il2CppSystem.Text.Json.Serialization.Converters;

public sealed class JsonConverterUInt64 : JsonConverter<ulong>
{
    private static readonly nint NativeMethodInfoPtr_Read_Public_Virtual_UInt64_byref_Utf8JsonReader_Type_JsonSerializerOptions_0;

    private static readonly nint NativeMethodInfoPtr__ctor_Public_Void_0;

    static JsonConverterUInt64()
    {
        // The class pointer is set first, because the initialization and the method lookups below
        // all read it back from the store.
        Il2CppInterop.Runtime.Il2CppClassPointerStore<JsonConverterUInt64>.NativeClassPtr = Il2CppInterop.Runtime.IL2CPP.GetIl2CppClass("System.Text.Json.dll", "System.Text.Json.Serialization.Converters", "JsonConverterUInt64");
        Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_class_init(Il2CppInterop.Runtime.Il2CppClassPointerStore<JsonConverterUInt64>.NativeClassPtr);
        NativeMethodInfoPtr_Read_Public_Virtual_UInt64_byref_Utf8JsonReader_Type_JsonSerializerOptions_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<JsonConverterUInt64>.NativeClassPtr, 100664219);
        NativeMethodInfoPtr__ctor_Public_Void_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<JsonConverterUInt64>.NativeClassPtr, 100664220);
    }

    [Il2CppInterop.Common.Attributes.CallerCountAttribute(0)]
    [Il2CppInterop.Common.Attributes.CachedScanResultsAttribute(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 2005354, XrefRangeEnd = 2005355, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public override unsafe ulong Read(ref Utf8JsonReader reader, Il2CppSystem.Type typeToConvert, JsonSerializerOptions options)
    {
        Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        // The array is stack-allocated, so it lives only for this call. Slot 0 holds the address
        // of the reader's data inside its box, which lets the native method advance the reader in
        // place.
        nint* ptr = stackalloc nint[3];
        *ptr = Il2CppInterop.Runtime.IL2CPP.il2cpp_object_unbox(Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(reader));
        *(ptr + 1) = Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(typeToConvert);
        *(ptr + 2) = Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(options);
        nint intPtr = Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_Read_Public_Virtual_UInt64_byref_Utf8JsonReader_Type_JsonSerializerOptions_0, Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)ptr, out nint exc);
        Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(exc);
        // Unboxing yields a pointer to the boxed eight-byte value, which is read as a ulong.
        return *(ulong*)Il2CppInterop.Runtime.IL2CPP.il2cpp_object_unbox(intPtr);
    }

    /// <summary>
    /// The pointer constructor wraps a newly allocated native object first, so this is already
    /// valid when the native constructor is invoked below.
    /// </summary>
    [Il2CppInterop.Common.Attributes.CallerCountAttribute(0)]
    [Il2CppInterop.Common.Attributes.CachedScanResultsAttribute(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 2005355, XrefRangeEnd = 2005356, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public unsafe JsonConverterUInt64()
        : this(Il2CppInterop.Runtime.IL2CPP.il2cpp_object_new(Il2CppInterop.Runtime.Il2CppClassPointerStore<JsonConverterUInt64>.NativeClassPtr))
    {
        nint* intPtr = null;
        _ = Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)intPtr, out var exc);
        // Turns an exception thrown by the native constructor into a managed one.
        Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(exc);
    }

    public JsonConverterUInt64(nint pointer)
        : base(pointer)
    {
    }
}
