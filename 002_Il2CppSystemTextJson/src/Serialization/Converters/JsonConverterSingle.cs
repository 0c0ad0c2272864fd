/*
 * Lets managed code create a native single-precision converter and run its Read method. The static
 * constructor resolves the native class and caches two method pointers, which both the
 * parameterless constructor and Read need, and the language runs it before either of them. Read
 * passes the reader by address, invokes the native method, raises a native exception if one
 * occurred, and unboxes the float result.
 */
namespace Il2CppSystem.Text.Json.Serialization.Converters;

public sealed class JsonConverterSingle : JsonConverter<float>
{
    private static readonly nint NativeMethodInfoPtr_Read_Public_Virtual_Single_byref_Utf8JsonReader_Type_JsonSerializerOptions_0;

    private static readonly nint NativeMethodInfoPtr__ctor_Public_Void_0;

    static JsonConverterSingle()
    {
        // The class pointer is stored first because the class init and both method lookups below
        // read it back from this store.
        Il2CppInterop.Runtime.Il2CppClassPointerStore<JsonConverterSingle>.NativeClassPtr = Il2CppInterop.Runtime.IL2CPP.GetIl2CppClass("System.Text.Json.dll", "System.Text.Json.Serialization.Converters", "JsonConverterSingle");
        Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_class_init(Il2CppInterop.Runtime.Il2CppClassPointerStore<JsonConverterSingle>.NativeClassPtr);
        NativeMethodInfoPtr_Read_Public_Virtual_Single_byref_Utf8JsonReader_Type_JsonSerializerOptions_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<JsonConverterSingle>.NativeClassPtr, 100664211);
        NativeMethodInfoPtr__ctor_Public_Void_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<JsonConverterSingle>.NativeClassPtr, 100664212);
    }

    [Il2CppInterop.Common.Attributes.CallerCountAttribute(0)]
    [Il2CppInterop.Common.Attributes.CachedScanResultsAttribute(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 2005346, XrefRangeEnd = 2005347, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public override unsafe float Read(ref Utf8JsonReader reader, Il2CppSystem.Type typeToConvert, JsonSerializerOptions options)
    {
        Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        // The three slots follow parameter order. Slot 0 gets the address of the reader's data
        // inside its boxed object, which is how a by-reference argument is passed, so changes the
        // native method makes to the reader's position are written into that box.
        nint* ptr = stackalloc nint[3];
        *ptr = Il2CppInterop.Runtime.IL2CPP.il2cpp_object_unbox(Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(reader));
        *(ptr + 1) = Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(typeToConvert);
        *(ptr + 2) = Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(options);
        nint intPtr = Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_Read_Public_Virtual_Single_byref_Utf8JsonReader_Type_JsonSerializerOptions_0, Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)ptr, out nint exc);
        Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(exc);
        // The float comes back boxed, and unboxing gives a pointer to its value, which is read
        // directly.
        return *(float*)Il2CppInterop.Runtime.IL2CPP.il2cpp_object_unbox(intPtr);
    }

    [Il2CppInterop.Common.Attributes.CallerCountAttribute(0)]
    [Il2CppInterop.Common.Attributes.CachedScanResultsAttribute(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 2005347, XrefRangeEnd = 2005348, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public unsafe JsonConverterSingle()
        : this(Il2CppInterop.Runtime.IL2CPP.il2cpp_object_new(Il2CppInterop.Runtime.Il2CppClassPointerStore<JsonConverterSingle>.NativeClassPtr))
    {
        nint* intPtr = null;
        _ = Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)intPtr, out var exc);
        Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(exc);
    }

    /// <summary>
    /// Wraps an existing native object without running any native constructor.
    /// </summary>
    public JsonConverterSingle(nint pointer)
        : base(pointer)
    {
    }
}
